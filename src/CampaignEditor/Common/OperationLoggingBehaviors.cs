/*
 * Logs user operations. Each Add call checks the control's runtime type and hooks one event
 * handler, which passes the control's name and a text to Write; Write adds the screen title.
 * Handlers are never removed. Each lambda captures its own control, so it reads the current Text
 * or selection at the moment the event fires.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CampaignEditor.Common
{
    /// <summary>
    /// 操作ログ。画面のボタン・メニュー・チェック・選択の操作を、画面名とコントロール名を付けて Info ログに書く。
    /// Editor.AddOperationLoggingBehavior が画面ごとに作り、対象のコントロールを Add する。
    /// </summary>
    internal class OperationLoggingBehaviors
    {
        /// <summary>
        /// 操作ログの対象とするコントロールの型(型そのものか、すぐ上の基底型で一致させる)
        /// </summary>
        internal static readonly HashSet<Type> TargetControlTypes = new HashSet<Type>
        {
            typeof(Button),
            typeof(CheckBox),
            typeof(RadioButton),
            typeof(ComboBox),
            typeof(TabControl),
            typeof(ToolStripButton),
            typeof(ToolStripMenuItem),
            typeof(ToolStripSplitButton),
            typeof(ToolStripDropDownButton),
        };

        private readonly string formTitle;

        internal OperationLoggingBehaviors(string formTitle)
        {
            this.formTitle = formTitle;
        }

        /// <summary>
        /// コントロールの操作イベントにログ出力を登録する
        /// </summary>
        internal void Add(object control)
        {
            // The order of the checks matters. CheckBox, RadioButton, ComboBox and TabControl all
            // derive from Control, so they must be tested before the general Control branch, or
            // they would log only clicks. ToolStripItem is not a Control and needs its own branch.
            if (control is ToolStripItem item)
            {
                item.Click += (sender, e) => Write(item.Name, item.Text);
            }
            else if (control is CheckBox checkBox)
            {
                // Logs both checking and unchecking, as "Text = True" or "Text = False". It also
                // fires when code sets Checked.
                checkBox.CheckedChanged += (sender, e) => Write(checkBox.Name, checkBox.Text + " = " + checkBox.Checked);
            }
            else if (control is RadioButton radioButton)
            {
                radioButton.CheckedChanged += (sender, e) =>
                {
                    // Moving the selection from one radio button to another raises CheckedChanged
                    // on both buttons. This test logs only the newly selected one.
                    if (radioButton.Checked)
                    {
                        Write(radioButton.Name, radioButton.Text);
                    }
                };
            }
            else if (control is ComboBox comboBox)
            {
                // SelectionChangeCommitted is raised when the user picks an item, not when code
                // sets SelectedIndex. Convert.ToString gives an empty string when nothing is
                // selected.
                comboBox.SelectionChangeCommitted += (sender, e) => Write(comboBox.Name, Convert.ToString(comboBox.SelectedItem));
            }
            else if (control is TabControl tabControl)
            {
                // SelectedTab is null when the control has no tabs, and string.Format then writes
                // nothing for the text.
                tabControl.SelectedIndexChanged += (sender, e) => Write(tabControl.Name, tabControl.SelectedTab?.Text);
            }
            else if (control is Control winformsControl)
            {
                winformsControl.Click += (sender, e) => Write(winformsControl.Name, winformsControl.Text);
            }
            else if (CampaignEditor.UI.Common.UIConstants.WpfLoads)
            {
                // Any control that is neither a WinForms type nor, with WPF loaded, a WPF button
                // is ignored without a log.
                AddWpf(control);
            }
        }

        // WPF の型を名指す文は WPF が読み込める所でだけ呼ぶ
        private void AddWpf(object control)
        {
            // Only ButtonBase and its subclasses are hooked. Content is converted with
            // Convert.ToString, so content that is not a string logs its ToString result.
            if (control is System.Windows.Controls.Primitives.ButtonBase wpfButton)
            {
                wpfButton.Click += (sender, e) => Write(wpfButton.Name, Convert.ToString(wpfButton.Content));
            }
        }

        private void Write(string name, string text)
        {
            // For a form titled Main and a button btnSave with the text 保存, the logged line is
            // "[操作] Main btnSave 保存".
            Logger.Log.Info(string.Format("[操作] {0} {1} {2}", formTitle, name, text));
        }
    }
}
