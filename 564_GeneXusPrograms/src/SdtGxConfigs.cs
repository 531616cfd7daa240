using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxConfigs as the callers of the root module name it: the same object as the
   /// amazonaws module's (146, AmazonAWS.cs), which wraps Migrate.Library.GeneXus.GxConfigs.
   /// </summary>
   [Serializable]
   public class SdtGxConfigs : amazonaws.SdtGxConfigs
   {
      public SdtGxConfigs( )
      {
      }

      public SdtGxConfigs( IGxContext context ) : base(context)
      {
      }

   }

}
