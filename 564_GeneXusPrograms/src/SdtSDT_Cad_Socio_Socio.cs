/*
 * Describes the SDT.Cad.Socio.Socio record wrapped by SDT.Cad.Socio: a list of ModComercialItem
 * entries, two short identifiers and three strings. The list is created lazily by its getter, and
 * ToJSON writes it first and only when it exists; the other five values are always written.
 * Strings start as empty text in both constructors, and every setter calls SetDirty after storing
 * the value.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Cad.Socio.Socio")]
   [XmlType(TypeName="SDT.Cad.Socio.Socio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Cad_Socio_Socio : GxUserType
   {
      /// <summary>
      /// Serializer constructor. The list stays null and the two shorts stay 0.
      /// </summary>
      public SdtSDT_Cad_Socio_Socio( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Cad_Socio_Socio_Socemail = "";
         gxTv_SdtSDT_Cad_Socio_Socio_Socrazaosocial = "";
         gxTv_SdtSDT_Cad_Socio_Socio_Socrut = "";
      }

      public SdtSDT_Cad_Socio_Socio( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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

      public override void ToJSON( bool includeState)
      {
         // Tests the field so that an untouched list produces no ModComercial key. Calling the
         // getter anywhere earlier would make an empty list appear in the output.
         if ( gxTv_SdtSDT_Cad_Socio_Socio_Modcomercial != null )
         {
            AddObjectProperty("ModComercial", gxTv_SdtSDT_Cad_Socio_Socio_Modcomercial, false);
         }
         AddObjectProperty("SocClienteIdBmsCore", gxTpr_Socclienteidbmscore, false);
         AddObjectProperty("SocContaFaturamentoIdBmsCore", gxTpr_Soccontafaturamentoidbmscore, false);
         AddObjectProperty("SocEmail", gxTpr_Socemail, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         AddObjectProperty("Socrut", gxTpr_Socrut, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlArray puts the entries in one ModComercial element, with a ModComercialItem child per
      /// entry.
      /// </summary>
      [SoapElement(ElementName="ModComercial" )]
      [XmlArray(ElementName="ModComercial"  )]
      [XmlArrayItemAttribute(ElementName="ModComercialItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_Cad_Socio_Socio_ModComercialItem> gxTpr_Modcomercial
      {
         get {
            // The first read creates the collection with the instance context and the item type
            // name SDT.Cad.Socio.Socio.ModComercialItem. Later reads return that same collection,
            // so items added through it stay in this record.
            if ( gxTv_SdtSDT_Cad_Socio_Socio_Modcomercial == null )
            {
               gxTv_SdtSDT_Cad_Socio_Socio_Modcomercial = new GXBaseCollection<SdtSDT_Cad_Socio_Socio_ModComercialItem>( context, "SDT.Cad.Socio.Socio.ModComercialItem", "");
            }
            return gxTv_SdtSDT_Cad_Socio_Socio_Modcomercial ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Socio_Modcomercial = value;
            SetDirty("Modcomercial");
         }
      }

      /// <summary>
      /// Stored as short, so the identifier must fit in -32768 to 32767; the same limit holds for
      /// the next property.
      /// </summary>
      [SoapElement(ElementName="SocClienteIdBmsCore" )]
      [XmlElement(ElementName="SocClienteIdBmsCore"  )]
      public short gxTpr_Socclienteidbmscore
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Socio_Socclienteidbmscore ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Socio_Socclienteidbmscore = value;
            SetDirty("Socclienteidbmscore");
         }
      }

      [SoapElement(ElementName="SocContaFaturamentoIdBmsCore" )]
      [XmlElement(ElementName="SocContaFaturamentoIdBmsCore"  )]
      public short gxTpr_Soccontafaturamentoidbmscore
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Socio_Soccontafaturamentoidbmscore ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Socio_Soccontafaturamentoidbmscore = value;
            SetDirty("Soccontafaturamentoidbmscore");
         }
      }

      [SoapElement(ElementName="SocEmail" )]
      [XmlElement(ElementName="SocEmail"  )]
      public string gxTpr_Socemail
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Socio_Socemail ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Socio_Socemail = value;
            SetDirty("Socemail");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Socio_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Socio_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      [SoapElement(ElementName="Socrut" )]
      [XmlElement(ElementName="Socrut"  )]
      public string gxTpr_Socrut
      {
         get {
            return gxTv_SdtSDT_Cad_Socio_Socio_Socrut ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Socio_Socrut = value;
            SetDirty("Socrut");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the three strings. The list and the two shorts keep whatever their fields
      /// already hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Cad_Socio_Socio_Socemail = "";
         gxTv_SdtSDT_Cad_Socio_Socio_Socrazaosocial = "";
         gxTv_SdtSDT_Cad_Socio_Socio_Socrut = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Stays null until gxTpr_Modcomercial is read, and ToJSON relies on this to skip the list.
      /// </summary>
      protected GXBaseCollection<SdtSDT_Cad_Socio_Socio_ModComercialItem> gxTv_SdtSDT_Cad_Socio_Socio_Modcomercial=null ;
      protected short gxTv_SdtSDT_Cad_Socio_Socio_Socclienteidbmscore ;
      protected short gxTv_SdtSDT_Cad_Socio_Socio_Soccontafaturamentoidbmscore ;
      protected string gxTv_SdtSDT_Cad_Socio_Socio_Socemail ;
      protected string gxTv_SdtSDT_Cad_Socio_Socio_Socrazaosocial ;
      protected string gxTv_SdtSDT_Cad_Socio_Socio_Socrut ;
      #endregion
   }
}
