using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// The geographic locations (code to full name) as the editor reads them.
    /// </summary>
    public class GeographicService : IGeographicService
    {
        private readonly ICampaignEditor _editor;

        public GeographicService(ICampaignEditor editor)
        {
            _editor = editor;
        }

        public Dictionary<string, string> GetGeographicLocation() => _editor.GetGeographicLocation();
    }
}
