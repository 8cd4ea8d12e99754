namespace CampaignEditor
{
   /// <summary>
   /// An object known by its name.
   /// </summary>
   public interface INamedObject
   {
      string Name { get; }
   }
}
