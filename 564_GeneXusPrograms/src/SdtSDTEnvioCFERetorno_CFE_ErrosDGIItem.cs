/*
 * Holds one CFERetCod and CFERetDesc pair of strings and exposes it in three ways: as JSON through
 * ToJSON, as XML or SOAP through the attributed gxTpr_ properties, and as a DataContract through
 * the RESTInterface wrapper. Every property setter writes its backing field first and then passes
 * the member name to SetDirty, which is how assignments are recorded. The wrapper keeps no data of
 * its own. Its properties read and write the wrapped instance, so that instance must exist before
 * any member is touched.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XmlRoot and XmlType names are dotted and use an empty namespace, so the element name on
   /// the wire differs from the C# class name. Renaming either one means XML already produced under
   /// the old name no longer matches.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFERetorno.CFE.ErrosDGIItem")]
   [XmlType(TypeName="SDTEnvioCFERetorno.CFE.ErrosDGIItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It leaves context unset and gives both strings an empty
      /// value, so neither starts as null.
      /// </summary>
      public SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_Cferetcod = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_Cferetdesc = "";
      }

      /// <summary>
      /// Stores the context and runs initialize, which gives the same empty-string start as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper table is static, so all instances share it, and it is created on the first
      /// call. A Hashtable indexer returns null for a key it does not hold, so a name with no entry
      /// maps to null.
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
      /// Both values are always written under fixed JSON names, empty strings included.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFERetCod", gxTpr_Cferetcod, false);
         AddObjectProperty("CFERetDesc", gxTpr_Cferetdesc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFERetCod" )]
      [XmlElement(ElementName="CFERetCod"  )]
      public string gxTpr_Cferetcod
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_Cferetcod ;
         }
         // No comparison with the old value is made, so assigning the same text still records a
         // change.
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_Cferetcod = value;
            SetDirty("Cferetcod");
         }
      }

      [SoapElement(ElementName="CFERetDesc" )]
      [XmlElement(ElementName="CFERetDesc"  )]
      public string gxTpr_Cferetdesc
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_Cferetdesc ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_Cferetdesc = value;
            SetDirty("Cferetdesc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_Cferetcod = "";
         gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_Cferetdesc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_Cferetcod ;
      protected string gxTv_SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_Cferetdesc ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The REST services use this DataContract view. Order on each DataMember fixes the element
   /// order, with CFERetCod first.
   /// </summary>
   [DataContract(Name="SDTEnvioCFERetorno.CFE.ErrosDGIItem" , Namespace="")]
   public class SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem_RESTInterface( SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CFERetCod", Order=0 )]
      public string gxTpr_Cferetcod
      {
         get {
            return sdt.gxTpr_Cferetcod ;
         }

         set {
            sdt.gxTpr_Cferetcod = value;
         }
      }

      [DataMember( Name="CFERetDesc", Order=1 )]
      public string gxTpr_Cferetdesc
      {
         get {
            return sdt.gxTpr_Cferetdesc ;
         }

         set {
            sdt.gxTpr_Cferetdesc = value;
         }
      }

      /// <summary>
      /// Gives typed access to the base Sdt. The cast throws if Sdt holds an object of another
      /// type.
      /// </summary>
      public SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem sdt
      {
         get {
            return (SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so sdt would be null when the
      /// first member setter forwards to it. This hook creates an empty instance before any members
      /// are read.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem() ;
         }
      }
      #endregion
   }
   #endregion
}
