/*
 * Returns geographic locations as a dictionary from string to string.
 */
using System.Collections.Generic;

namespace CampaignEditor.Models.Services {
    public interface IGeographicService
    {
        Dictionary<string, string> GetGeographicLocation();
    }
}
