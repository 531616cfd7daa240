/*
 * Exposes a BeaconInfo value to data-contract (REST) serialization by wrapping an SdtBeaconInfo
 * and forwarding the UUID, GroupId and Id members to it, in that order. The wrapped object is
 * reached through the sdt property, and checkSdt supplies one before any members are read in
 * during deserialization.
 */
namespace GeneXus.Core.genexus.sd
{
   [GeneXus.Utils.GxJsonSerialization("default")]
   [System.Runtime.Serialization.DataContractAttribute(Name="BeaconInfo", Namespace="GeneXus")]
   public class SdtBeaconInfo_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtBeaconInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtBeaconInfo_RESTInterface( ) : base()
      {
      }

      public SdtBeaconInfo_RESTInterface( SdtBeaconInfo psdt ) : base(psdt)
      {
      }    

      [System.Runtime.Serialization.DataMemberAttribute(Name="UUID", Order=0)] 
      public  System.Guid gxTpr_Uuid 
      {
         get { 
            return sdt.gxTpr_Uuid ;
         }

         set { 
            sdt.gxTpr_Uuid = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="GroupId", Order=1)] 
      public  int gxTpr_Groupid 
      {
         get { 
            return sdt.gxTpr_Groupid ;
         }

         set { 
            sdt.gxTpr_Groupid = value;
         }

      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="Id", Order=2)] 
      public  int gxTpr_Id 
      {
         get { 
            return sdt.gxTpr_Id ;
         }

         set { 
            sdt.gxTpr_Id = value;
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt; the cast assumes that whatever is stored there is an
      /// SdtBeaconInfo.
      /// </summary>
      public SdtBeaconInfo sdt
      {
         get { 
            return (SdtBeaconInfo)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook the setters above
      /// would dereference a null sdt while reading members.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtBeaconInfo() ;
         }
      }
   }
}
