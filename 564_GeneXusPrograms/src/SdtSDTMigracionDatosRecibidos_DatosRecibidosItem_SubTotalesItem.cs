/*
 * Carries one subtotal line (the text Entsubtotglosa, a decimal amount and three short numbers)
 * between code, XML/SOAP and JSON. Every property reads or writes its protected field directly.
 * Each setter then calls SetDirty with the field's suffix name, which is spelled differently from
 * the XML and JSON element name. ToJSON emits the five values in the order the properties are
 * declared. Only the string field gets a value on construction, so it starts as "" while the
 * decimal and the three shorts start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.SubTotalesItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.SubTotalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer requires this constructor. It sets only the glosa string to "" and does not
      /// assign context.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotglosa = "";
      }

      /// <summary>
      /// Stores the context first and then runs initialize, so both constructors end with the glosa
      /// string empty rather than null.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the class-wide table on first use. A lookup of any key it does not hold returns
      /// null through the Hashtable indexer, so the string cast never throws for a missing name.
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
      /// includeState is not read here, so both overloads produce the same five keys. Example: with
      /// Numero 2, Orden 1 and Monto 80.5, the calls pass 2, 1 and 80.5 under EntSubTotNumero,
      /// EntSubTotOrden and EntSubTotMonto.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntSubTotGlosa", gxTpr_Entsubtotglosa, false);
         AddObjectProperty("EntSubTotMonto", gxTpr_Entsubtotmonto, false);
         AddObjectProperty("EntSubTotNumero", gxTpr_Entsubtotnumero, false);
         AddObjectProperty("EntSubTotOrden", gxTpr_Entsubtotorden, false);
         AddObjectProperty("EntSubTotSecuencial", gxTpr_Entsubtotsecuencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EntSubTotGlosa" )]
      [XmlElement(ElementName="EntSubTotGlosa"  )]
      public string gxTpr_Entsubtotglosa
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotglosa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotglosa = value;
            SetDirty("Entsubtotglosa");
         }
      }

      [SoapElement(ElementName="EntSubTotMonto" )]
      [XmlElement(ElementName="EntSubTotMonto"  )]
      public decimal gxTpr_Entsubtotmonto
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotmonto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotmonto = value;
            SetDirty("Entsubtotmonto");
         }
      }

      /// <summary>
      /// A short holds -32768 to 32767. An int value must be cast before assignment, and an XML
      /// value outside that range fails when the element is read.
      /// </summary>
      [SoapElement(ElementName="EntSubTotNumero" )]
      [XmlElement(ElementName="EntSubTotNumero"  )]
      public short gxTpr_Entsubtotnumero
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotnumero ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotnumero = value;
            SetDirty("Entsubtotnumero");
         }
      }

      /// <summary>
      /// Kept as a separate short from Numero and Secuencial; the code treats all three alike and
      /// applies no ordering rule.
      /// </summary>
      [SoapElement(ElementName="EntSubTotOrden" )]
      [XmlElement(ElementName="EntSubTotOrden"  )]
      public short gxTpr_Entsubtotorden
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotorden ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotorden = value;
            SetDirty("Entsubtotorden");
         }
      }

      /// <summary>
      /// The dirty mark here is Entsubtotsecuencial, while the XML and JSON name is
      /// EntSubTotSecuencial. Renaming one does not rename the other.
      /// </summary>
      [SoapElement(ElementName="EntSubTotSecuencial" )]
      [XmlElement(ElementName="EntSubTotSecuencial"  )]
      public short gxTpr_Entsubtotsecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotsecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotsecuencial = value;
            SetDirty("Entsubtotsecuencial");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotglosa = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table per class, shared by all instances and created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotglosa ;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotmonto ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotnumero ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotorden ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_SubTotalesItem_Entsubtotsecuencial ;
      #endregion
   }
}
