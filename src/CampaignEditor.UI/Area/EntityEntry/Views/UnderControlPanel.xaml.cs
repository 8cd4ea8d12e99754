/*
 * Code-behind for a panel whose two buttons change their labels with IsAdd. In add mode they read
 * as add and continuous addition, otherwise as create and continue. The constructor and the IsAdd
 * change callback both go through IsAddChanged, which sets the content of SavaButton and
 * ContinueSaveButton from message strings cached on first use.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Views
{
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;

    using CampaignEditor.Models.Messages.SponsoredSearch;

    /// <summary>
    /// Interaction logic for UnderControlPanel.xaml
    /// </summary>
    public partial class UnderControlPanel : UserControl
    {
        /// <summary>
        /// Each of these four fields is filled on first read by its matching property and reused
        /// afterwards.
        /// </summary>
        private string _createButtonText;

        private string _continueButtonText;

        private string _addButtonText;

        private string _continuesAdditionButtonText;

        /// <summary>
        /// The callback fires only on a real value change and routes the new value to IsAddChanged.
        /// </summary>
        public static readonly DependencyProperty IsAddProperty =
            DependencyProperty.Register(
                nameof(IsAdd),
                typeof(bool),
                typeof(UnderControlPanel),
                new PropertyMetadata(
                    false,
                    (o, args) => ((UnderControlPanel)o).IsAddChanged((bool)args.NewValue)));

        public UnderControlPanel()
        {
            InitializeComponent();

            // Needed because the callback does not run while IsAdd keeps its default false.
            // Without this call the buttons would keep their XAML content. It must follow
            // InitializeComponent, which creates the buttons.
            this.IsAddChanged(this.IsAdd);
        }

        /// <summary>
        /// 追加モードか？
        /// </summary>
        [Category("YCE")]
        public bool IsAdd
        {
            get { return (bool)(this.GetValue(IsAddProperty) ?? false); }
            set { this.SetValue(IsAddProperty, value); }
        }

        /// <summary>
        /// The message value is read once. Later reads return the cached string, even if Message
        /// would now return something else.
        /// </summary>
        private string CreateButtonText => this._createButtonText ?? (this._createButtonText = Message.Content_Operation_Create);

        private string ContinueButtonText => this._continueButtonText ?? (this._continueButtonText = Message.Content_Operation_Continue);

        private string AddButtonText => this._addButtonText ?? (this._addButtonText = Message.Content_Operation_Add);

        private string ContinuesAdditionButtonText => this._continuesAdditionButtonText ?? (this._continuesAdditionButtonText = Message.Content_Operation_ContinuousAddition);

        private void IsAddChanged(bool isAdd)
        {
            this.SetButtonContent(isAdd, this.ContinueSaveButton, this.ContinuesAdditionButtonText, this.ContinueButtonText);
            // SavaButton gets the add label in add mode and the create label otherwise.
            this.SetButtonContent(isAdd, this.SavaButton, this.AddButtonText, this.CreateButtonText);
        }

        private void SetButtonContent(bool isAdd, Button button, object contentInAdd, object contentInCreate)
        {
            // A null button, such as one not yet created by InitializeComponent, is skipped
            // instead of throwing.
            if (button == null)
            {
                return;
            }

            button.Content = isAdd ? contentInAdd : contentInCreate;
        }
    }
}
