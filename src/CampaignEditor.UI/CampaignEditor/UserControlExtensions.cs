/*
 * Lets a UserControl behave the same whether it sits in a WPF Window or inside a Windows Forms
 * Form through an ElementHost. Each helper first asks Window.GetWindow and, when that gives null,
 * falls back to FindForm. FindForm walks from the element's HwndSource to the hosting ElementHost
 * and then to its top-level Form. Win32Window wraps either host's handle as an IWin32Window, and
 * WindowExtensions shows a WPF dialog owned by either kind of host.
 */
using System.Windows.Controls;
using System.Windows;

namespace CampaignEditor
{
    /// <summary>
    /// UserControl拡張クラス
    /// </summary>
    public static class UserControlExtensions
    {
        /// <summary>
        /// Windows形式でウィンドウを閉じる
        /// </summary>
        /// <param name="userControl">UserControl</param>
        public static void CloseWindowOrForm(this UserControl userControl)
        {
            // A null window means the control is not in a WPF Window, so the Forms host is tried
            // instead. If FindForm yields null, nothing is closed.
            var window = Window.GetWindow(userControl);
            if (window != null)
            {
                window.Close();
            }
            else
            {
                var form = userControl.FindForm();
                form?.Close();
            }
        }

        public static System.Windows.Forms.IWin32Window GetWin32Window(this UserControl userControl)
        {
            var window = Window.GetWindow(userControl);
            if (window != null)
            {
                return new Win32Window(window);
            }
            else
            {
                // This branch is only reached outside a WPF Window, so FindForm must locate a
                // hosting Form here.
                return new Win32Window(userControl.FindForm());
            }
        }

    }

    public class Win32Window : System.Windows.Forms.IWin32Window
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Win32Window(Window window)
        {
            var helper = new System.Windows.Interop.WindowInteropHelper(window);
            Handle = helper.Handle;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Win32Window(System.Windows.Forms.Form form)
        {
            Handle = form.Handle;
        }

        public System.IntPtr Handle { get; set; }
    }

    public static class WindowExtensions
    {
        public static void ShowDialog(this System.Windows.Window window, System.Windows.Window owner)
        {
            window.Owner = owner;
            window.ShowDialog();
        }

        public static void ShowDialog(this System.Windows.Window window, System.Windows.Forms.Form owner)
        {
            var helper = new System.Windows.Interop.WindowInteropHelper(window);
            // A Form is not a WPF Window and cannot be assigned to Owner, so ownership is set
            // through the Form's native handle instead.
            helper.Owner = owner.Handle;
            window.ShowDialog();
        }
    }

    public static class DependencyObjectExtensions
    {
        public static System.Windows.Forms.Form FindForm(this System.Windows.DependencyObject obj)
        {
            // Requires the element to be shown through an ElementHost on a Form. The casts expect
            // an HwndSource whose handle belongs to that ElementHost.
            var source = (System.Windows.Interop.HwndSource)System.Windows.PresentationSource.FromDependencyObject(obj);
            var window = (System.Windows.Forms.Integration.ElementHost)System.Windows.Forms.Control.FromChildHandle(source.Handle);
            return (System.Windows.Forms.Form)window.TopLevelControl;
        }
    }

}
