/*
 * Builds a label and one editor bound to a single property of the DataContext, found by
 * reflection, and keeps the editor's read-only state and tooltip in step with the model's
 * notifications. Rebuild does all the building. It runs when the DataContext, PropertyName, Label
 * or ItemsSource changes, moves the EntityChanged subscription to the current model, picks the
 * editor from the property's type and binds it to the property path. EntityChanged then sets
 * IsReadOnly and WatermarkText on the UI thread, and the editors read these through bindings to
 * this control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.UI.Models;

namespace CampaignEditor.UI.Controls.Input
{
    /// <summary>
    /// 見出しと入力欄一つの組。DataContext の <see cref="IEditableModel"/> の属性
    /// (<see cref="PropertyName"/>、省略時はコントロール名)を編集する。
    /// DataContext が Model プロパティを持つ時は Model の同名プロパティにバインドする。
    /// 属性の型で入力欄を選ぶ: bool はチェックボックス、列挙型か <see cref="ItemsSource"/> 指定時はコンボボックス、他はテキストボックス。
    /// </summary>
    public class EditableInputControl : EntityPropertyInputControl, IInputEditor
    {
        /// <summary>
        /// These three rebuild the whole editor when set. IsReadOnly and WatermarkText do not,
        /// because the built editors bind to them live.
        /// </summary>
        public static readonly DependencyProperty PropertyNameProperty = DependencyProperty.Register(
            nameof(PropertyName), typeof(string), typeof(EditableInputControl), new PropertyMetadata(null, (o, e) => ((EditableInputControl)o).Rebuild()));

        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(
            nameof(Label), typeof(string), typeof(EditableInputControl), new PropertyMetadata(null, (o, e) => ((EditableInputControl)o).Rebuild()));

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            nameof(ItemsSource), typeof(IEnumerable), typeof(EditableInputControl), new PropertyMetadata(null, (o, e) => ((EditableInputControl)o).Rebuild()));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            nameof(IsReadOnly), typeof(bool), typeof(EditableInputControl), new PropertyMetadata(false));

        public static readonly DependencyProperty WatermarkTextProperty = DependencyProperty.Register(
            nameof(WatermarkText), typeof(string), typeof(EditableInputControl), new PropertyMetadata(null));

        /// <summary>
        /// The model that Rebuild last subscribed to, kept so that the next Rebuild can unsubscribe
        /// it first.
        /// </summary>
        private IEditableModel _model;

        public EditableInputControl()
        {
            Focusable = false;
            DataContextChanged += (s, e) => Rebuild();
        }

        /// <summary>
        /// 編集する属性名
        /// </summary>
        public string PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        /// <summary>
        /// 見出し。省略時は属性の表示名(無ければ属性名)
        /// </summary>
        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// 選択肢(<see cref="EnumDisplayMember"/> の並び)
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public string WatermarkText
        {
            get { return (string)GetValue(WatermarkTextProperty); }
            set { SetValue(WatermarkTextProperty, value); }
        }

        private string TargetName => string.IsNullOrEmpty(PropertyName) ? Name : PropertyName;

        public override InputPropertyInfo InputProperty => new InputPropertyInfo(TargetName);

        /// <summary>
        /// Read through the model by name, not from the editor, so it is null whenever the
        /// DataContext is not an IEditableModel.
        /// </summary>
        public override object Value => _model?.GetValue(TargetName);

        /// <summary>
        /// 選択画面をダイアログで開き、確定した文字を今の値の末尾に加える
        /// </summary>
        public void SetText(UserControl selectorView, IEnumerable<KeywordSelection> selections)
        {
            if (!(selectorView is ITextSelector selector) || _model == null)
            {
                return;
            }

            selector.Selections = selections;
            var window = new Window
            {
                Content = selectorView,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Owner = Window.GetWindow(this),
            };
            // Only an accepted dialog with non-empty text changes anything. Example: current value
            // "abc" and selected "de" writes "abcde". A current value that is not a string counts
            // as empty, so only "de" is written.
            if (window.ShowDialog() == true && !string.IsNullOrEmpty(selector.SelectedText))
            {
                _model.SetValue(TargetName, (Value as string ?? string.Empty) + selector.SelectedText);
            }
        }

        private void Rebuild()
        {
            // Unsubscribing first keeps exactly one handler attached when Rebuild runs again for
            // the same model after a PropertyName, Label or ItemsSource change.
            if (_model != null)
            {
                _model.EntityChanged -= Model_EntityChanged;
            }

            _model = DataContext as IEditableModel;
            if (_model != null)
            {
                _model.EntityChanged += Model_EntityChanged;
            }

            var name = TargetName;
            // This exit comes after the subscription. It clears Content and leaves Visibility as
            // it was.
            if (string.IsNullOrEmpty(name) || DataContext == null)
            {
                Content = null;
                return;
            }

            // Model を持つ ViewModel はその Model の属性を編集する
            var hasModel = DataContext.GetType().GetProperty("Model") != null;
            var path = hasModel ? "Model." + name : name;
            // The type comes from the declared type of the Model property, not from the object it
            // holds at run time.
            var propertyType = FindPropertyType(hasModel ? DataContext.GetType().GetProperty("Model").PropertyType : DataContext.GetType(), name);
            // bool? unwraps to bool. A property that is not found leaves both types null, which
            // falls through to the text box unless ItemsSource is set.
            var valueType = propertyType == null ? null : Nullable.GetUnderlyingType(propertyType) ?? propertyType;

            FrameworkElement editor;
            if (valueType == typeof(bool))
            {
                var check = new CheckBox { IsThreeState = propertyType != valueType };
                check.SetBinding(ToggleButton.IsCheckedProperty, new Binding(path) { Mode = BindingMode.TwoWay });
                editor = check;
            }
            else if (ItemsSource != null || (valueType != null && valueType.IsEnum))
            {
                var combo = new ComboBox();
                if (ItemsSource != null)
                {
                    combo.ItemsSource = ItemsSource;
                    combo.DisplayMemberPath = nameof(EnumDisplayMember.Text);
                    // Items are read as EnumDisplayMember: Text is shown, and Value is what gets
                    // written to the property.
                    combo.SelectedValuePath = nameof(EnumDisplayMember.Value);
                    combo.SetBinding(Selector.SelectedValueProperty, new Binding(path) { Mode = BindingMode.TwoWay });
                }
                else
                {
                    combo.ItemsSource = Enum.GetValues(valueType);
                    combo.SetBinding(Selector.SelectedItemProperty, new Binding(path) { Mode = BindingMode.TwoWay });
                }
                combo.SetBinding(IsEnabledProperty, new Binding(nameof(IsReadOnly)) { Source = this, Converter = NotConverter.Instance });
                editor = combo;
            }
            else
            {
                var text = new TextBox();
                // The model gets the text only when focus leaves the box, not on each keystroke. A
                // null value shows as an empty box.
                text.SetBinding(TextBox.TextProperty, new Binding(path) { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.LostFocus, TargetNullValue = string.Empty });
                text.SetBinding(TextBoxBase.IsReadOnlyProperty, new Binding(nameof(IsReadOnly)) { Source = this });
                text.SetBinding(ToolTipProperty, new Binding(nameof(WatermarkText)) { Source = this });
                editor = text;
            }

            // The label falls back from Label to the model's display name for the property, then
            // to the bare name. The width of 160 lines up stacked controls.
            var label = new TextBlock { Text = Label ?? _model?.EntityType?.TryGetProperty(name)?.DisplayName ?? name, Width = 160, VerticalAlignment = VerticalAlignment.Center };
            DockPanel.SetDock(label, Dock.Left);
            // The editor, added last, fills the width beside the docked label. After this, the
            // control is collapsed only when a model is present, the model reports no such
            // property and reflection found none either.
            Content = new DockPanel { Margin = new Thickness(2), Children = { label, editor } };

            // モデルに無い属性は表示しない
            Visibility = _model == null || _model.HasProperty(name) || propertyType != null ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Example: Base declares Status as int and Derived hides it with a new Status of another
        /// type. Both come back, Derived is deeper, so its type wins. No match gives null.
        /// </summary>
        private static System.Type FindPropertyType(System.Type type, string name)
        {
            // 派生クラスが同名で隠している場合は一番派生側を使う
            return type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.Name == name)
                .OrderByDescending(p => Depth(p.DeclaringType))
                .FirstOrDefault()?.PropertyType;
        }

        /// <summary>
        /// Counts the type and every base, including object. Object gives 1, and a class deriving
        /// straight from object gives 2.
        /// </summary>
        private static int Depth(System.Type type)
        {
            var depth = 0;
            for (var t = type; t != null; t = t.BaseType)
            {
                depth++;
            }
            return depth;
        }

        private void Model_EntityChanged(object sender, EntityChangedEventArgs e)
        {
            if (e.PropertyName != TargetName)
            {
                return;
            }

            // モデルは別スレッドから通知することがある
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // BeginInvoke queues this, so the values change after the handler returns. A
                // read-only property shows ReadOnlyText as the text box tooltip, otherwise
                // WatermarkText.
                IsReadOnly = e.IsReadOnly;
                WatermarkText = e.IsReadOnly ? e.ReadOnlyText : e.WatermarkText;
            }));
        }

        private class NotConverter : IValueConverter
        {
            public static readonly NotConverter Instance = new NotConverter();

            /// <summary>
            /// Anything but a boolean true counts as false, so null gives true and true gives
            /// false.
            /// </summary>
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) => !(value is bool b && b);

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) => !(value is bool b && b);
        }
    }
}
