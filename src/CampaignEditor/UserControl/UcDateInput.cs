/*
 * Presents a date field made of a DateTimePicker whose own display is blanked, with a borderless
 * TextBox laid over it so the user can either type a date or pick one from the drop-down. Picking
 * a date writes its short date string into the text box. Leaving the text box parses the text,
 * moves the picker to that date, reformats the text, then raises TextValidated. DateValue and
 * IsError are recomputed from the text on every read, with the picker's MinDate and MaxDate as the
 * allowed range. EventCancelFlg is set wherever this code moves the picker itself, so the
 * ValueChanged handler does not overwrite the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CampaignEditor.UserControl
{
    public class UcDateInput : System.Windows.Forms.UserControl
    {
        #region フィールド
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.DateTimePicker datePicker;

        /// <summary>
        /// Added as a child of the picker, not of this control, so it sits over the picker's
        /// blanked display area.
        /// </summary>
        private TextBox InnerTextBox = new TextBox();

        /// <summary>
        /// True while this control's own code changes the picker value, so datePicker_ValueChanged
        /// leaves the text alone.
        /// </summary>
        private bool EventCancelFlg;
        #endregion

        #region イベント

        /// <summary>
        /// Raised after each Validated of the text box, once the text has been synced and, if it
        /// was valid, reformatted.
        /// </summary>
        public event EventHandler TextValidated;
        #endregion

        public UcDateInput()
        {
            this.InitializeComponent();
            this.datePicker.Format = DateTimePickerFormat.Custom;
            // A single-space custom format blanks the picker's own text, leaving the overlaid text
            // box as the only visible date.
            this.datePicker.CustomFormat = " ";
            this.datePicker.ValueChanged += new EventHandler(datePicker_ValueChanged);

            this.InnerTextBox.BorderStyle = BorderStyle.None;
            this.InnerTextBox.Location = new Point(3, 3);
            // With the designer width of 200 this gives 155, leaving 45 pixels on the right of the
            // picker, where its drop-down button is, uncovered.
            this.InnerTextBox.Width = this.datePicker.Width - 40 - 5;
            this.InnerTextBox.Validated += InnerTextBox_Validated;
            this.InnerTextBox.MaxLength = 2000;

            this.datePicker.Controls.Add(this.InnerTextBox);
        }

        #region プロパティ

        /// <summary>
        /// The limits pass straight through to the picker, and TryParseNullable also uses them as
        /// the allowed range for typed text, so narrowing them can turn existing text into an
        /// error.
        /// </summary>
        public DateTime MaxDate
        {
            get { return datePicker.MaxDate; }
            set { datePicker.MaxDate = value; }
        }
        public DateTime MinDate
        {
            get { return datePicker.MinDate; }
            set { datePicker.MinDate = value; }
        }
        private void datePicker_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while code drives the picker, so a value parked by SyncTextToDatePicker or
            // DateValue does not replace what the user typed.
            if (this.EventCancelFlg)
            {
                return;
            }
            this.InnerTextBox.Text = this.datePicker.Value.ToShortDateString();
        }
        private void InnerTextBox_Validated(object sender, EventArgs e)
        {
            this.EventCancelFlg = true;
            // Only a successful, non-empty parse reformats the text. Invalid text stays as typed,
            // so IsError still reports it.
            if (this.SyncTextToDatePicker())
            {
                this.InnerTextBox.Text = this.datePicker.Value.ToShortDateString();
            }

            if (this.TextValidated != null)
            {
                this.TextValidated(this, EventArgs.Empty);
            }
            this.EventCancelFlg = false;
        }

        /// <summary>
        /// テキストボックス内の文字列をDatepickerに反映させる
        /// </summary>
        private bool SyncTextToDatePicker()
        {
            DateTime? work;

            // Empty text parses as success with a null result, so it also falls through to the
            // parking below.
            if (TryParseNullable(this.InnerTextBox.Text, out work) && work != null)
            {
                this.datePicker.Value = (DateTime)work;
                return true;
            }
            // The picker cannot be empty, so on empty, unparsable or out-of-range text it is
            // parked on today, held within MinDate and MaxDate, and the text is left as typed.
            DateTime parked = DateTime.Today.AddMilliseconds(1);
            if (parked < this.datePicker.MinDate)
            {
                parked = this.datePicker.MinDate;
            }
            else if (this.datePicker.MaxDate < parked)
            {
                parked = this.datePicker.MaxDate;
            }
            this.datePicker.Value = parked;
            return false;
        }
        private bool TryParseNullable(String param, out DateTime? result)
        {
            // Empty text counts as a valid, cleared date: the method succeeds with a null result.
            if (string.IsNullOrEmpty(param))
            {
                result = null;
                return true;
            }
            string replacedStr = param;
            // An eight-character entry without slashes is split by culture. Under ja-JP it is read
            // as year-month-day, and under en-US as month-day-year. The later slash is inserted
            // first so the earlier index stays valid. For example, 20240115 becomes 202401/15 and
            // then 2024/01/15, and 01152024 becomes 0115/2024 and then 01/15/2024. Under other
            // cultures the text passes through unchanged.
            if ((replacedStr.Length == 8) && !replacedStr.Contains('/'))
            {
                if (Thread.CurrentThread.CurrentCulture.ToString() == "ja-JP")
                {
                    replacedStr = replacedStr.Insert(6, "/");
                    replacedStr = replacedStr.Insert(4, "/");
                }
                else if (Thread.CurrentThread.CurrentCulture.ToString() == "en-US")
                {
                    replacedStr = replacedStr.Insert(4, "/");
                    replacedStr = replacedStr.Insert(2, "/");
                }
            }
            DateTime work;
            if (DateTime.TryParse(replacedStr, out work))
            {
                // A date that parses but lies outside MinDate to MaxDate is reported as a failure,
                // the same as unparsable text. The comparison includes the time of day.
                if (DateTime.Parse(replacedStr) < this.datePicker.MinDate || this.datePicker.MaxDate < DateTime.Parse(replacedStr))
                {
                    result = null;
                    return false;
                }
                result = work;
                return true;
            }
            result = null;
            return false;
        }

        /// <summary>
        /// エラーフラグを取得する
        /// TextBoxの文字列を日付に変換できない、もしくは範囲外の場合エラーとなる
        /// </summary>
        public Boolean IsError
        {
            get
            {
                DateTime? time;

                // Empty text is not an error; only unparsable or out-of-range text is.
                if (TryParseNullable(this.InnerTextBox.Text, out time))
                    return false;

                return true;
            }
        }
        [DefaultValue("")]
        public String TextValue
        {
            get { return InnerTextBox.Text; }
            set
            {
                this.InnerTextBox.Text = value;
                // Set after the text is assigned, so moving the picker during the sync cannot
                // rewrite the text. Unlike leaving the text box, this path does not reformat the
                // text.
                this.EventCancelFlg = true;
                this.SyncTextToDatePicker();
                this.EventCancelFlg = false;
            }
        }

        /// <summary>
        /// TextValueを参照して変換した日付を返却、設定されている
        /// TextValueがない場合はnullを返す。
        /// </summary>
        [DefaultValue(typeof(DateTime?), null)]
        public DateTime? DateValue
        {
            get
            {
                DateTime? work;

                // Both empty and invalid text yield null, so callers need IsError to tell the two
                // cases apart.
                if (TryParseNullable(this.InnerTextBox.Text, out work))
                    return work;

                return null;
            }
            set
            {
                this.EventCancelFlg = true;
                if (value != null)
                {
                   // An out-of-range value still appears in the text box, which makes IsError
                   // true, while the picker is moved to today.
                   if ( value.Value < this.datePicker.MinDate || this.datePicker.MaxDate < value.Value)
                    {
                        this.datePicker.Value = DateTime.Today.AddMilliseconds(1);
                        this.InnerTextBox.Text = value.Value.ToShortDateString();
                    }
                    else
                    {
                        this.datePicker.Value = value.Value;
                        this.InnerTextBox.Text = value.Value.ToShortDateString();
                    }
                }
                else
                {
                    // Only the text is emptied; the picker keeps its previous value.
                    this.InnerTextBox.Text = "";
                }
                this.EventCancelFlg = false;
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer code shown never assigns components, so the null check is what guards
            // this call.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();

            //
            // UcDateInput
            //
            this.datePicker.Location = new System.Drawing.Point(0, 0);
            this.datePicker.Margin = new System.Windows.Forms.Padding(0);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(200, 19);
            this.datePicker.TabIndex = 0;
            this.datePicker.TabStop = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.datePicker);
            this.Name = "UcDateInput";
            this.Size = new System.Drawing.Size(200, 19);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
