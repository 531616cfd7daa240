/*
 * Holds one item of the CAE record's CAERangoSucursales collection: one text field and five
 * numeric fields, serialized to XML through attributes, to JSON through ToJSON, and to REST
 * through a DataContract wrapper. Setters write protected backing fields and call SetDirty with
 * the member name, and getters return the fields unchanged. The CAE record creates instances of
 * this type inside its lazily built collection. Its REST wrapper maps them through the
 * _RESTInterface class below, which forwards every member to the wrapped SDT.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroCAERetorno.CAE.CAERangoSucursalesItem")]
   [XmlType(TypeName="SDTRegistroCAERetorno.CAE.CAERangoSucursalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem : GxUserType
   {
      /// <summary>
      /// Only Caesucapodo needs setting, because the numeric fields already start at 0.
      /// </summary>
      public SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucapodo = "";
      }

      /// <summary>
      /// Keeps the context and then runs initialize, which resets only Caesucapodo.
      /// </summary>
      public SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// All instances share one static Hashtable, created on the first call. Nothing adds entries
      /// to it here, so every lookup returns null.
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
      /// Writes all six members in a fixed order with no null checks; the only reference-type
      /// member is the string that both constructors set to empty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Caesucapodo", gxTpr_Caesucapodo, false);
         AddObjectProperty("Caesucnrofin", gxTpr_Caesucnrofin, false);
         AddObjectProperty("Caesucnroini", gxTpr_Caesucnroini, false);
         AddObjectProperty("CAETpoEmissao", gxTpr_Caetpoemissao, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("Sucambiente", gxTpr_Sucambiente, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caesucapodo" )]
      [XmlElement(ElementName="Caesucapodo"  )]
      public string gxTpr_Caesucapodo
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucapodo ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucapodo = value;
            SetDirty("Caesucapodo");
         }
      }

      /// <summary>
      /// Stored as an int, like the CAENroFin and CAENroIni members of the parent record; the value
      /// is kept exactly as given.
      /// </summary>
      [SoapElement(ElementName="Caesucnrofin" )]
      [XmlElement(ElementName="Caesucnrofin"  )]
      public int gxTpr_Caesucnrofin
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucnrofin ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucnrofin = value;
            SetDirty("Caesucnrofin");
         }
      }

      [SoapElement(ElementName="Caesucnroini" )]
      [XmlElement(ElementName="Caesucnroini"  )]
      public int gxTpr_Caesucnroini
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucnroini ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucnroini = value;
            SetDirty("Caesucnroini");
         }
      }

      /// <summary>
      /// Short code, 0 until set; the serialized name CAETpoEmissao differs in case from the
      /// SetDirty key Caetpoemissao.
      /// </summary>
      [SoapElement(ElementName="CAETpoEmissao" )]
      [XmlElement(ElementName="CAETpoEmissao"  )]
      public short gxTpr_Caetpoemissao
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caetpoemissao ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caetpoemissao = value;
            SetDirty("Caetpoemissao");
         }
      }

      /// <summary>
      /// EmpCodigo is a long, wider than the other numeric members, which are int or short.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Sucambiente" )]
      [XmlElement(ElementName="Sucambiente"  )]
      public short gxTpr_Sucambiente
      {
         get {
            return gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Sucambiente ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Sucambiente = value;
            SetDirty("Sucambiente");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string member. The numeric members keep their current values, which are 0
      /// on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucapodo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so this one table serves every instance of this item type; only JsonMap reads it.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucapodo ;
      protected int gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucnrofin ;
      protected int gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caesucnroini ;
      protected short gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Caetpoemissao ;
      protected long gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Empcodigo ;
      protected short gxTv_SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_Sucambiente ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// REST wrapper for one range item. DataMember Order 0 to 5 matches the order ToJSON uses for
   /// the same members.
   /// </summary>
   [DataContract(Name="SDTRegistroCAERetorno.CAE.CAERangoSucursalesItem" , Namespace="")]
   public class SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_RESTInterface : GxGenericCollectionItem<SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem_RESTInterface( SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Caesucapodo", Order=0 )]
      public string gxTpr_Caesucapodo
      {
         get {
            return sdt.gxTpr_Caesucapodo ;
         }

         set {
            sdt.gxTpr_Caesucapodo = value;
         }
      }

      [DataMember( Name="Caesucnrofin", Order=1 )]
      public int gxTpr_Caesucnrofin
      {
         get {
            return sdt.gxTpr_Caesucnrofin ;
         }

         set {
            sdt.gxTpr_Caesucnrofin = value;
         }
      }

      [DataMember( Name="Caesucnroini", Order=2 )]
      public int gxTpr_Caesucnroini
      {
         get {
            return sdt.gxTpr_Caesucnroini ;
         }

         set {
            sdt.gxTpr_Caesucnroini = value;
         }
      }

      [DataMember( Name="CAETpoEmissao", Order=3 )]
      public short gxTpr_Caetpoemissao
      {
         get {
            return sdt.gxTpr_Caetpoemissao ;
         }

         set {
            sdt.gxTpr_Caetpoemissao = value;
         }
      }

      [DataMember( Name="EmpCodigo", Order=4 )]
      public long gxTpr_Empcodigo
      {
         get {
            return sdt.gxTpr_Empcodigo ;
         }

         set {
            sdt.gxTpr_Empcodigo = value;
         }
      }

      [DataMember( Name="Sucambiente", Order=5 )]
      public short gxTpr_Sucambiente
      {
         get {
            return sdt.gxTpr_Sucambiente ;
         }

         set {
            sdt.gxTpr_Sucambiente = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt to this item type; every forwarded property reads and writes through
      /// it.
      /// </summary>
      public SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem sdt
      {
         get {
            return (SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer skips constructors, so this creates the SDT before the forwarded
      /// setters run. Without it, the first setter would dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTRegistroCAERetorno_CAE_CAERangoSucursalesItem() ;
         }
      }
      #endregion
   }
   #endregion
}
