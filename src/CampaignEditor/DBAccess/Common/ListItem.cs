namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// A list entry whose displayed text, via ToString, is its name.
    /// </summary>
    public class ListItem
    {
        private string _Name;
        private string _ID;

        /// <summary>
        /// begin ‚Å –¼‘O‚ð Name ‚É A ID ‚ð Id ‚ÉÝ’è
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public ListItem(string id, string name)
        {
            _Name = name;
            _ID = id;
        }
        /// <summary>
        /// ID‚ðŽæˆµ‚¤
        /// </summary>
        public string Id
        {
            get
            {
                return _ID;
            }
        }
        /// <summary>
        /// –¼‘O‚ðŽæˆµ‚¤
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
        }
        /// <summary>
        /// –¼‘O‚ÌÝ’è‚ÆŽæ“¾‚ð‚¨‚±‚¤
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // List controls that call ToString show the name, not the id.
            return _Name;
        }
    }
}
