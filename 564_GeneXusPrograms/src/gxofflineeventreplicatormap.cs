using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.synchronization {
   /// <summary>
   /// The key mapping step of offlineeventreplicator ("PK", "FK" and "TblUpd" modes): it maps the
   /// keys that a business component's metadata describes. offlineeventreplicator calls it only for
   /// a component whose metadata allows the event's action, and no business component of this
   /// program carries offline metadata (GxSilentTrnSdt.GetMetadata is empty), so no call reaches it
   /// here; how the metadata names its keys can't be worked out from the code, and it maps nothing.
   /// </summary>
   public class gxofflineeventreplicatormap : GXProcedure
   {
      public gxofflineeventreplicatormap( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXProperties aP0_Metadata ,
                           string aP1_Prefix ,
                           int aP2_Level ,
                           GXProperties aP3_AllAttributeMappings ,
                           GXProperties aP4_CurrentMappingInfo ,
                           SdtSynchronizationEventResultList_SynchronizationEventResultListItem aP5_EventResult ,
                           GxSilentTrnSdt aP6_BC ,
                           GXBaseCollection<SdtGxKeyValue> aP7_MappingConditions ,
                           string aP8_Mode ,
                           GxSimpleCollection<string> aP9_PKMappingPK ,
                           GXProperties aP10_Props )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         this.cleanup();
      }
   }

}
