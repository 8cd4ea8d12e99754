using System;

namespace CampaignEditor.UiCommon
{
    //Use the 'using' keyword to automatically shut off the busy cursor whenever an exception happens (), duh!
    class BusyObject : IDisposable
    {
        private bool _disposed;

        public BusyObject() => Editor.IsProcessing = true;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~BusyObject() => Dispose(false);

        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing.
            if (!_disposed)
            {
                // Only an explicit Dispose clears the flag; a finalizer run leaves it set, so wrap
                // each use in using.
                if (disposing)
                {
                    Editor.IsProcessing = false;
                }

                _disposed = true;
            }
        }
    }
}
