namespace CampaignEditor
{
   /// <summary>
   /// Generic base class for named types used in the codebase,
   /// easily used for GUI elements.
   /// </summary>
   public abstract class NamedObject : INamedObject
   {
      public NamedObject(string name)
      {
         // Name is assigned only here, so ToString always returns the constructor argument.
         Name = name;
      }

      public string Name { get; private set; }

      public override string ToString()
      {
         return Name;
      }
   }
}
