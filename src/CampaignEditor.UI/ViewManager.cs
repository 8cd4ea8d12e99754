/*
 * Finds, creates and shows the dialog window for an entity view or a sub view. On first use it
 * scans this assembly for UserControl types with view attributes and maps each ViewKey to a
 * ReformWindow type closed over that control; Init can start this scan on a worker thread. A show
 * request builds a key, checks that it is registered, creates the window with Activator, sets its
 * icon and parameter, and shows it modally over a WPF Window or a Forms Form. One static lock
 * guards the lazy map and the key checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using WM = System.Windows.Media;
using System.Windows.Media.Imaging;
using CampaignEditor.UI.Area.EntityEntry.Views;
using CampaignEditor.UI.Controls;

namespace CampaignEditor.UI
{
    public class ViewManager
    {
        public static ViewManager Instance { get; } = new ViewManager();

        /// <summary>
        /// Monitor locks are reentrant, so a method that holds this lock can call ContainsView and
        /// ViewWindowTypes, which take it again on the same thread.
        /// </summary>
        private static readonly object LockObj = new object();

        private Dictionary<ViewKey, ViewDefinition> _viewWindowTypes;

        private ViewManager() { }

        public static void Init()
        {
            // Reading the first entry forces the lazy map to be built off the calling thread. The
            // entry itself is discarded.
            Task.Run(() =>
            {
                var tp = Instance.ViewWindowTypes.FirstOrDefault();
            });
        }

        private Dictionary<ViewKey, ViewDefinition> ViewWindowTypes
        {
            get
            {
                lock (LockObj)
                {
                    if (_viewWindowTypes == null)
                    {
                        // ToDictionary throws ArgumentException if two scanned views produce equal
                        // keys.
                        _viewWindowTypes = GetViewDefinitions().ToDictionary(tp => tp.Item1, tp => tp.Item2);
                    }

                    return _viewWindowTypes;
                }
            }
        }

        /// <summary>
        /// ピンポイントの確認
        /// </summary>
        public bool ContainsView(EntityType entityType, object viewOption)
        {
            // Entity views are registered under ViewType.EntityEntry, as ShowEntryView looks them up.
            var key = new ViewKey()
            {
                Type = ViewType.EntityEntry,
                EntityType = entityType,
                ViewOption = viewOption,
            };
            return ContainsView(key);
        }

        public bool ContainsView(ViewKey key)
        {
            lock (LockObj)
            {
                // Uses ViewKey's own Equals and GetHashCode. An unregistered key gives false
                // rather than an exception.
                return ViewWindowTypes.ContainsKey(key);
            }
        }


        /// <summary>
        /// サブウィンドウを表示する
        /// </summary>
        public void ShowSubView(SubView view, Window owner, object viewOption = null, object viewParameter = null)
        {
            var viewKey = MakeSubViewKey(view, viewOption);

            ShowDialog(viewKey, owner, viewParameter);
        }

        public void ShowSubView(SubView view, System.Windows.Forms.Form owner, object viewOption = null, object viewParameter = null)
        {
            var viewKey = MakeSubViewKey(view, viewOption);

            ShowDialog(viewKey, owner, viewParameter);
        }

        // eentityから
        public void ShowEntryView(EntityType entityType, System.Windows.Forms.Form owner, object viewOption = null)
        {
            // The lock is held through ShowDialog, so other threads entering the manager wait
            // until this modal dialog closes.
            lock (LockObj)
            {
                var key = new ViewKey()
                {
                    Type = ViewType.EntityEntry,
                    EntityType = entityType,
                    ViewOption = viewOption,
                };
                if (!ContainsView(key))
                {
                    // An unregistered combination of entity type and option fails here, before any
                    // window is created.
                    throw new ArgumentException(nameof(entityType));
                }
                ShowDialog(key, owner, null);
            }
        }

        private ViewKey MakeSubViewKey(SubView view, object viewOption)
        {
            lock (LockObj)
            {
                ViewKey viewKey;
                switch (view)
                {
                    // The two dialogs (custom parameters, day of week) build a SubView key; any
                    // other value is rejected.
                    case SubView.UrlCustomParameter:

                    case SubView.UrlDayOfTheWeek:
                        viewKey = new ViewKey()
                        {
                            Type = ViewType.SubView,
                            SubView = view,
                            ViewOption = viewOption,
                        };
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(view), view, null);
                }

                // The key must also be registered by some SubViewAttribute with an equal option;
                // otherwise ArgumentException is thrown.
                if (!ContainsView(viewKey))
                {
                    throw new ArgumentException(nameof(view));
                }

                return viewKey;

            }

        }



        private void ShowDialog(ViewKey viewKey, System.Windows.Forms.Form owner, object viewParameter = null)
        {
            var view = CreateWindowAndSetParameter(viewKey, viewParameter);
            if (view == null)
            {
                return;
            }
            // This is the WindowExtensions overload: the Form's handle becomes the native owner
            // before the modal call.
            view.ShowDialog(owner);
        }

        private void ShowDialog(ViewKey viewKey, Window owner, object viewParameter = null)
        {
            var view = CreateWindowAndSetParameter(viewKey, viewParameter);
            if (view == null)
            {
                return;
            }
            // Sets the WPF Owner and blocks until the dialog closes.
            view.ShowDialog(owner);
        }

        private Window CreateWindowAndSetParameter(ViewKey viewKey, object viewParameter)
        {
            //ロックはCreateWindow内で
            var window = CreateWindow(viewKey);
            // The icon is loaded from the assembly's pack resource for each new window.
            window.Icon = BitmapFrame.Create(new Uri("pack://application:,,,/CampaignEditor.UI;component/Resources/windowIcon.ico", UriKind.RelativeOrAbsolute));
            // A window that does not take parameters is returned without receiving the parameter.
            if (!(window is IHasViewParameter viewParametable))
            {
                return window;
            }

            viewParametable.SetParameter(viewParameter);

            return window;
        }

        private Window CreateWindow(ViewKey viewKey)
        {
            if (!ContainsView(viewKey))
            {
                throw new ArgumentException(nameof(viewKey));
            }

            // Activator runs the parameterless ReformWindow constructor, which builds the control,
            // its view model and the messenger registrations.
            return Activator.CreateInstance(ViewWindowTypes[viewKey].WindowType) as Window;
        }

        private static IEnumerable<Tuple<ViewKey, ViewDefinition>> GetViewDefinitions()
        {
            // Only UserControl types that carry a ViewAttribute, or an attribute derived from it,
            // are considered.
            return Assembly
                .GetExecutingAssembly()
                .DefinedTypes
                .Where(t => typeof(UserControl).IsAssignableFrom(t))
                .Where(t => Attribute.GetCustomAttribute(t, typeof(ViewAttribute)) is ViewAttribute)
                .Select(t =>
                {



                    // エンティティ画面
                    if (Attribute.GetCustomAttribute(t, typeof(EntryViewAttribute)) is EntryViewAttribute eatt)
                    {
                        // EntryViewAttribute is checked first, so a control with both attribute
                        // kinds is registered as an entity view.
                        return Tuple.Create(
                            new ViewKey
                            {
                                Type = ViewType.EntityEntry,
                                EntityType = EntityInfo.Get(eatt.Domain, eatt.EntityName),
                                ViewOption = eatt.ViewOption,
                            },
                            new ViewDefinition()
                            {
                                WindowType = CreateReformViewType(t),
                            });
                    }

                    // サブ画面
                    if (Attribute.GetCustomAttribute(t, typeof(SubViewAttribute)) is SubViewAttribute satt)
                    {
                        return Tuple.Create(
                            new ViewKey
                            {
                                Type = ViewType.SubView,
                                SubView = satt.View,
                                ViewOption = satt.ViewOption,
                            },
                            new ViewDefinition()
                            {
                                WindowType = CreateReformViewType(t),
                            });
                    }

                    // A plain ViewAttribute without either specific kind produces no entry, and
                    // these nulls are filtered out below.
                    return null;
                })
                .Where(tp => tp != null);
        }

        private static Type CreateReformViewType(Type viewType)
        {
            // Closes ReformWindow<> over the control type; for a control class Foo the result is
            // ReformWindow<Foo>.
            return typeof(ReformWindow<>).MakeGenericType(viewType);
        }
    }
}
