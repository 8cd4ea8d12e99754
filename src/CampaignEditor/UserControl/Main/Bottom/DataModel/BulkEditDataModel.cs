using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
    /// <summary>
    /// All properties for one or more EntityDataModel object.
    /// It is a abstract class.
    /// </summary>
    public abstract class BulkEditDataModel
    {
        /// <summary>
        /// Must be set before ErrorMessage is used, because that property reads straight through
        /// this reference.
        /// </summary>
        protected ParentEntityDataModel parentDataMode;
        /// <summary>
        /// Starts at None, which every helper below treats as the default case, so fields are
        /// locked until a status is set.
        /// </summary>
        protected Bottom.DataLogic.SelectedRowStatus selectedRowStatus = Bottom.DataLogic.SelectedRowStatus.None;

        /// <summary>
        /// Reset the data.
        /// </summary>
        public abstract void Reset();

        /// <summary>
        /// Access to ParentEntityDataModel object.
        /// </summary>
        internal ParentEntityDataModel ParentDataModel
        {
            get
            {
                return this.parentDataMode;
            }

            set
            {
                this.parentDataMode = value;
            }
        }

        /// <summary>
        /// Access to the error message in the parent entity data model object.
        /// </summary>
        internal string ErrorMessage
        {
            get
            {
                // Throws NullReferenceException if no parent model has been set.
                return this.parentDataMode.ErrorMessage;
            }

            set
            {
                this.parentDataMode.ErrorMessage = value;
            }
        }

        public Bottom.DataLogic.SelectedRowStatus SelectedStatus
        {
            get
            {
                return this.selectedRowStatus;
            }

            set
            {
                this.selectedRowStatus = value;
            }
        }

        /// <summary>
        /// Determines whether the cell in "Edit" or "New" mode is Read Only.
        /// </summary>
        /// <returns>Read Only flag.</returns>
        protected bool IsItemReadOnlyNewEdit()
        {
            // Edited, New and Multiple unlock the field. NewBlank, Delete and any other value keep
            // it read-only. This is the exact inverse of IsItemEnabledNewEdit.
            switch (this.selectedRowStatus)
            {
                case Bottom.DataLogic.SelectedRowStatus.Edited:
                    return false;
                case Bottom.DataLogic.SelectedRowStatus.New:
                    return false;
                case Bottom.DataLogic.SelectedRowStatus.NewBlank:
                    return true;
                case Bottom.DataLogic.SelectedRowStatus.Multiple:
                    return false;
                case Bottom.DataLogic.SelectedRowStatus.Delete:
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Determines whether the cell is ReadOnly in the "New" mode.
        /// </summary>
        /// <returns>ReadOnly flag.</returns>
        protected bool IsItemReadOnlyNew()
        {
            // Only New unlocks the field. Edited and Multiple keep it read-only, so existing rows
            // cannot change these values.
            switch (this.selectedRowStatus)
            {
                case Bottom.DataLogic.SelectedRowStatus.Edited:
                    return true;
                case Bottom.DataLogic.SelectedRowStatus.New:
                    return false;
                case Bottom.DataLogic.SelectedRowStatus.NewBlank:
                    return true;
                case Bottom.DataLogic.SelectedRowStatus.Multiple:
                    return true;
                case Bottom.DataLogic.SelectedRowStatus.Delete:
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Determines whether the cell is Enabled in the "New" or "Edit" mode.
        /// </summary>
        /// <returns>Enabled flag.</returns>
        protected bool IsItemEnabledNewEdit()
        {
            // Enabled for Edited, New and Multiple. Any other status, including None, disables the
            // field.
            switch (this.selectedRowStatus)
            {
                case Bottom.DataLogic.SelectedRowStatus.Edited:
                    return true;
                case Bottom.DataLogic.SelectedRowStatus.New:
                    return true;
                case Bottom.DataLogic.SelectedRowStatus.NewBlank:
                    return false;
                case Bottom.DataLogic.SelectedRowStatus.Multiple:
                    return true;
                case Bottom.DataLogic.SelectedRowStatus.Delete:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the cell is Enabled in the "New" mode.
        /// </summary>
        /// <returns>Enabled flag.</returns>
        protected bool IsItemEnabledNew()
        {
            // Enabled only for New. This mirrors IsItemReadOnlyNew.
            switch (this.selectedRowStatus)
            {
                case Bottom.DataLogic.SelectedRowStatus.Edited:
                    return false;
                case Bottom.DataLogic.SelectedRowStatus.New:
                    return true;
                case Bottom.DataLogic.SelectedRowStatus.NewBlank:
                    return false;
                case Bottom.DataLogic.SelectedRowStatus.Multiple:
                    return false;
                case Bottom.DataLogic.SelectedRowStatus.Delete:
                    return false;
                default:
                    return false;
            }
        }
    }
}
