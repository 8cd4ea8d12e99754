/*
 * Holds which entity type the edit area currently shows, whether it is displayed, and the
 * dispatcher that edit models use to run loaded results on the UI thread. Edit models subscribe to
 * its PropertyChanged and re-apply any pending data whenever either value changes. In both the
 * constructor and Set, a null argument means "leave unchanged", so a caller can update one value
 * alone.
 */
using GalaSoft.MvvmLight;
using System.Windows.Threading;

namespace CampaignEditor.UI.Area.Edit.Common
{
    public class EditDisplayManager : ObservableObject
    {
        public EditDisplayManager(Dispatcher dispatcher, EntityType displayEntityType = null, bool? isDisplay = null)
        {
            // Without a value, IsDisplay stays false and DisplayEntityType stays null.
            if (isDisplay != null)
            {
                IsDisplay = isDisplay.Value;
            }

            if (displayEntityType != null)
            {
                DisplayEntityType = displayEntityType;
            }

            Dispatcher = dispatcher;
        }

        private EntityType _displayEntityType;
        public EntityType DisplayEntityType
        {
            get => _displayEntityType;
            // ObservableObject.Set raises PropertyChanged only when the value actually differs.
            private set => Set(ref _displayEntityType, value);
        }

        private bool _isDisplay;
        public bool IsDisplay
        {
            get => _isDisplay;
            private set => Set(ref _isDisplay, value);
        }

        public Dispatcher Dispatcher { get; }

        /// <summary>
        /// セッター
        /// </summary>
        /// <param name="displayEntityType"></param>
        /// <param name="isDisplay"></param>
        public void Set(EntityType displayEntityType = null, bool? isDisplay = null)
        {
            // Passing only isDisplay toggles visibility and keeps the current entity type.
            if (isDisplay != null)
            {
                IsDisplay = isDisplay.Value;
            }

            if (displayEntityType != null)
            {
                DisplayEntityType = displayEntityType;
            }
        }
    }
}
