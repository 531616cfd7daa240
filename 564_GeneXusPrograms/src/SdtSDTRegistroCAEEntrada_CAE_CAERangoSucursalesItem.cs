/*
 * Holds one item of a branch-range list as five string members and exposes it three ways: XML/SOAP
 * through the attributed gxTpr_ properties, JSON through ToJSON, and a data-contract REST shape
 * through the wrapper class below. Either constructor starts every member as an empty string, so
 * reads return null only if a caller assigns null. Each setter writes its protected field and then
 * passes a member name to SetDirty. The REST wrapper reads and writes only through those setters,
 * so both shapes share one set of fields.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroCAEEntrada.CAE.CAERangoSucursalesItem")]
   [XmlType(TypeName="SDTRegistroCAEEntrada.CAE.CAERangoSucursalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers; it sets the fields directly and never assigns
      /// context, unlike the other constructor.
      /// </summary>
      public SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucapodo = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucnrofin = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucnroini = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caetpoemissao = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Empcodigo = "";
      }

      /// <summary>
      /// Context is stored before initialize runs, though initialize here only resets the five
      /// strings to empty.
      /// </summary>
      public SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates on first call a static table shared by every instance; nothing in this class adds
      /// entries, so the lookup yields null for any key.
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
      /// includeState is not read; the five members are emitted in the same order as the REST
      /// DataMember Order values 0 to 4, each with false as the third argument.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Caesucapodo", gxTpr_Caesucapodo, false);
         AddObjectProperty("Caesucnrofin", gxTpr_Caesucnrofin, false);
         AddObjectProperty("Caesucnroini", gxTpr_Caesucnroini, false);
         // The JSON keys CAETpoEmissao and EmpCodigo keep mixed case, matching the XML element
         // names rather than the lower-case names given to SetDirty.
         AddObjectProperty("CAETpoEmissao", gxTpr_Caetpoemissao, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caesucapodo" )]
      [XmlElement(ElementName="Caesucapodo"  )]
      public string gxTpr_Caesucapodo
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucapodo ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucapodo = value;
            // SetDirty receives a name spelled like the field suffix, not the element name; for
            // example the CAETpoEmissao element reports "Caetpoemissao".
            SetDirty("Caesucapodo");
         }
      }

      [SoapElement(ElementName="Caesucnrofin" )]
      [XmlElement(ElementName="Caesucnrofin"  )]
      public string gxTpr_Caesucnrofin
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucnrofin ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucnrofin = value;
            SetDirty("Caesucnrofin");
         }
      }

      [SoapElement(ElementName="Caesucnroini" )]
      [XmlElement(ElementName="Caesucnroini"  )]
      public string gxTpr_Caesucnroini
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucnroini ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucnroini = value;
            SetDirty("Caesucnroini");
         }
      }

      [SoapElement(ElementName="CAETpoEmissao" )]
      [XmlElement(ElementName="CAETpoEmissao"  )]
      public string gxTpr_Caetpoemissao
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caetpoemissao ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caetpoemissao = value;
            SetDirty("Caetpoemissao");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public string gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every member to an empty string; the context constructor calls it, and calling it
      /// again clears an item.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucapodo = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucnrofin = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucnroini = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caetpoemissao = "";
         gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Empcodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves all instances of this type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucapodo ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucnrofin ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caesucnroini ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Caetpoemissao ;
      protected string gxTv_SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_Empcodigo ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Data-contract view for REST: it holds no data itself and forwards every member to the wrapped
   /// item, so a change through either object shows in the other.
   /// </summary>
   [DataContract(Name="SDTRegistroCAEEntrada.CAE.CAERangoSucursalesItem" , Namespace="")]
   public class SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_RESTInterface : GxGenericCollectionItem<SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem_RESTInterface( SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Order values fix the element sequence as Caesucapodo, Caesucnrofin, Caesucnroini,
      /// CAETpoEmissao, EmpCodigo.
      /// </summary>
      [DataMember( Name="Caesucapodo", Order=0 )]
      public string gxTpr_Caesucapodo
      {
         get {
            return sdt.gxTpr_Caesucapodo ;
         }

         set {
            // Writes go through the item's setter, so a REST change also reaches SetDirty.
            sdt.gxTpr_Caesucapodo = value;
         }
      }

      [DataMember( Name="Caesucnrofin", Order=1 )]
      public string gxTpr_Caesucnrofin
      {
         get {
            return sdt.gxTpr_Caesucnrofin ;
         }

         set {
            sdt.gxTpr_Caesucnrofin = value;
         }
      }

      [DataMember( Name="Caesucnroini", Order=2 )]
      public string gxTpr_Caesucnroini
      {
         get {
            return sdt.gxTpr_Caesucnroini ;
         }

         set {
            sdt.gxTpr_Caesucnroini = value;
         }
      }

      [DataMember( Name="CAETpoEmissao", Order=3 )]
      public string gxTpr_Caetpoemissao
      {
         get {
            return sdt.gxTpr_Caetpoemissao ;
         }

         set {
            sdt.gxTpr_Caetpoemissao = value;
         }
      }

      [DataMember( Name="EmpCodigo", Order=4 )]
      public string gxTpr_Empcodigo
      {
         get {
            return sdt.gxTpr_Empcodigo ;
         }

         set {
            sdt.gxTpr_Empcodigo = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt object; assigning replaces the wrapped item rather than copying its
      /// values.
      /// </summary>
      public SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem sdt
      {
         get {
            return (SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so without this hook sdt would be
      /// null and the first member setter would throw; it creates a blank item before any member is
      /// assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTRegistroCAEEntrada_CAE_CAERangoSucursalesItem() ;
         }
      }
      #endregion
   }
   #endregion
}
