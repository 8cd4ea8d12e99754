/*
 * Base control for entry views. When the control itself gains focus, it moves logical focus in its
 * focus scope to its Content. It also carries a status bar text value and an add-mode flag as
 * dependency properties. The focus watcher is attached in the constructor, attached again on every
 * Loaded and detached on Unloaded.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Views
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class EntryView : UserControl
    {
        /// <summary>
        /// Registered under the name "StatusBarText" with a null default and read and written only
        /// through the StatusBarText wrapper.
        /// </summary>
        static readonly DependencyProperty StatusBarTextProperty = DependencyProperty.Register("StatusBarText", typeof(string), typeof(EntryView), new PropertyMetadata(null));

        public static readonly DependencyProperty IsAddProperty = DependencyProperty.Register(nameof(IsAdd), typeof(bool), typeof(EntryView), new FrameworkPropertyMetadata(false));

        public EntryView()
        {
            // Watches IsFocused through the property descriptor, because UIElement exposes no
            // changed event for it here.
            var isFocusedDescriptor = DependencyPropertyDescriptor.FromProperty(
                UIElement.IsFocusedProperty, typeof(EntryView));
            EventHandler isFocusedChanged =
                    (sender, args) =>
                    {
                        // The handler also fires when focus is lost, so it acts only on the gain.
                        if (IsFocused)
                        {
                            FocusManager.SetFocusedElement(FocusManager.GetFocusScope(this), Content as IInputElement);
                        }
                    };
            isFocusedDescriptor.AddValueChanged(this, isFocusedChanged);
            // The handler is removed before it is added, so a repeated Loaded does not register it
            // twice. Adding it again restores the watcher after an Unloaded has removed it.
            Loaded += (sender, args) =>
            {
                isFocusedDescriptor.RemoveValueChanged(this, isFocusedChanged);
                isFocusedDescriptor.AddValueChanged(this, isFocusedChanged);
            };
            // The descriptor holds a reference to the handler until it is removed, so detaching it
            // on Unloaded releases it.
            Unloaded += (sender, args) => isFocusedDescriptor.RemoveValueChanged(this, isFocusedChanged);
        }

        public string StatusBarText
        {
            get
            {
                return (string)GetValue(StatusBarTextProperty);
            }

            set
            {
                SetValue(StatusBarTextProperty, value);
            }
        }

        [Category("YCE")]
        public bool IsAdd
        {
            // The registered default is false, and the ?? keeps the unboxing from failing on a
            // null.
            get { return (bool)(this.GetValue(IsAddProperty) ?? false); }
            set { this.SetValue(IsAddProperty, value); }
        }
    }
}
