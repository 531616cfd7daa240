/*
 * Holds one error entry of the CAE record, a short code plus a text description, with XML, JSON
 * and DataContract REST forms of the same two members. Setters record each change with SetDirty,
 * and the REST wrapper forwards both members to the wrapped SDT.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroCAERetorno.CAE.ErrosItem")]
   [XmlType(TypeName="SDTRegistroCAERetorno.CAE.ErrosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAERetorno_CAE_ErrosItem : GxUserType
   {
      /// <summary>
      /// Sets the description to empty; the code already defaults to 0.
      /// </summary>
      public SdtSDTRegistroCAERetorno_CAE_ErrosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroCAERetorno_CAE_ErrosItem_Caeerrdesc = "";
      }

      public SdtSDTRegistroCAERetorno_CAE_ErrosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// A static table shared by all error items, created on the first call. Nothing adds entries
      /// to it, so lookups return null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes the code before the description, the same order as the DataMember Order values in
      /// the REST wrapper.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Caeerrcod", gxTpr_Caeerrcod, false);
         AddObjectProperty("Caeerrdesc", gxTpr_Caeerrdesc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Error code stored as a short, so any value from -32768 to 32767 is kept as given.
      /// </summary>
      [SoapElement(ElementName="Caeerrcod" )]
      [XmlElement(ElementName="Caeerrcod"  )]
      public short gxTpr_Caeerrcod
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_ErrosItem_Caeerrcod ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_ErrosItem_Caeerrcod = value;
            SetDirty("Caeerrcod");
         }
      }

      [SoapElement(ElementName="Caeerrdesc" )]
      [XmlElement(ElementName="Caeerrdesc"  )]
      public string gxTpr_Caeerrdesc
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_ErrosItem_Caeerrdesc ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_ErrosItem_Caeerrdesc = value;
            SetDirty("Caeerrdesc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the description; the code keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroCAERetorno_CAE_ErrosItem_Caeerrdesc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTRegistroCAERetorno_CAE_ErrosItem_Caeerrcod ;
      protected string gxTv_SdtSDTRegistroCAERetorno_CAE_ErrosItem_Caeerrdesc ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// REST wrapper for one error entry. The parent's REST wrapper builds collections of it only
   /// when Erros has items.
   /// </summary>
   [DataContract(Name="SDTRegistroCAERetorno.CAE.ErrosItem" , Namespace="")]
   public class SdtSDTRegistroCAERetorno_CAE_ErrosItem_RESTInterface : GxGenericCollectionItem<SdtSDTRegistroCAERetorno_CAE_ErrosItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTRegistroCAERetorno_CAE_ErrosItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTRegistroCAERetorno_CAE_ErrosItem_RESTInterface( SdtSDTRegistroCAERetorno_CAE_ErrosItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Caeerrcod", Order=0 )]
      public short gxTpr_Caeerrcod
      {
         get {
            return sdt.gxTpr_Caeerrcod ;
         }

         set {
            sdt.gxTpr_Caeerrcod = value;
         }
      }

      [DataMember( Name="Caeerrdesc", Order=1 )]
      public string gxTpr_Caeerrdesc
      {
         get {
            return sdt.gxTpr_Caeerrdesc ;
         }

         set {
            sdt.gxTpr_Caeerrdesc = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt to the error item type that both forwarded properties use.
      /// </summary>
      public SdtSDTRegistroCAERetorno_CAE_ErrosItem sdt
      {
         get {
            return (SdtSDTRegistroCAERetorno_CAE_ErrosItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the SDT before deserialization sets any member, because DataContractSerializer
      /// does not run the wrapper's constructor; the new item's description starts empty and its
      /// code at 0.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTRegistroCAERetorno_CAE_ErrosItem() ;
         }
      }
      #endregion
   }
   #endregion
}
