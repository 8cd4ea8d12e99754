/*
 * Debug aid for windows built like ReformWindow. On D with Ctrl or Shift, it collects the hosted
 * control, the nearest ancestor of the focused element whose type name starts with CampaignEditor,
 * and the view model. It then breaks into an attached debugger.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CampaignEditor.UI
{

    // for develop
    public class ReformWindowDebugger
    {
        public static void ReformWindowKeyDownHandler(object sender,KeyEventArgs e)
        {
            // The target is Conditional on DEBUG, so this call is dropped from builds without that
            // symbol and the handler then does nothing.
            ReformWindowKeyDown(sender, e);
        }

        [Conditional("DEBUG")]
        static void ReformWindowKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.D
                && ((Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Shift))) != 0)
            {
                var reformWindow = ((Window)sender);
                // Expects the window content to be a DockPanel whose first child is the hosted
                // control, as ReformWindow builds it.
                var view = (UserControl)((DockPanel)reformWindow.Content).Children[0];
                var focusd = FocusManager.GetFocusedElement(reformWindow) as DependencyObject;
                var parent = GetParent(focusd, (obj) =>
                  {
                      if (obj == null) return false;
                      return obj.GetType()?.FullName?.StartsWith("CampaignEditor") == true;
                  });
                var dataContext = view.DataContext;
                if (dataContext.GetType().IsSubclassOf(typeof(Area.EntityEntry.ViewModels.EntityEditViewModelBase)))
                {
                    dynamic vm = dataContext;
                    var model = vm.Model;
                }
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }

            }

        }

        private static DependencyObject GetParent(DependencyObject obj,Func<DependencyObject,bool> predicate)
        {
            // Walks up the visual tree one parent at a time until the predicate accepts an
            // element.
            if (predicate.Invoke(obj)) return obj;
            return GetParent(VisualTreeHelper.GetParent(obj), predicate);
        }
    }
}
