/*
 * Holds a flat record of six strings and one short that the XML serializer, SOAP formatting and
 * the GxUserType JSON writer read and write through the gxTpr_ properties. Every setter stores its
 * value unchanged in a protected field and calls SetDirty with the property name minus its gxTpr_
 * prefix. Both constructors leave the six strings empty, and the short starts at 0. ToJSON writes
 * all seven values in alphabetical key order, using the same spellings as the XmlElement names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root and type names and the empty namespace must match incoming XML exactly.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Mandante")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.Mandante" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. It sets no context and skips initialize, so it
      /// assigns the six string defaults itself. The short keeps its default of 0.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndcodpais = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndencriptar = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndnrodocumento = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndrazsocial = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndrutemi = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndtipdocdsc = "";
      }

      /// <summary>
      /// Saves the context into the inherited field and then calls initialize, which sets the same
      /// six empty strings.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static Hashtable is created lazily and shared by every instance. It is never filled
      /// here, so any key returns null.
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

      public override void ToJSON( bool includeState)
      {
         // CFEMndTipDoc, the short, is emitted even when it is 0, and the strings are emitted even
         // when empty.
         AddObjectProperty("CFEMndCodPais", gxTpr_Cfemndcodpais, false);
         AddObjectProperty("CFEMndEncriptar", gxTpr_Cfemndencriptar, false);
         AddObjectProperty("CFEMndNroDocumento", gxTpr_Cfemndnrodocumento, false);
         AddObjectProperty("CFEMndRazSocial", gxTpr_Cfemndrazsocial, false);
         AddObjectProperty("CFEMndRutEmi", gxTpr_Cfemndrutemi, false);
         AddObjectProperty("CFEMndTipDoc", gxTpr_Cfemndtipdoc, false);
         AddObjectProperty("CFEMndTipDocDsc", gxTpr_Cfemndtipdocdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEMndCodPais" )]
      [XmlElement(ElementName="CFEMndCodPais"  )]
      public string gxTpr_Cfemndcodpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndcodpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndcodpais = value;
            // For example, assigning "UY" stores "UY" and calls SetDirty("Cfemndcodpais").
            SetDirty("Cfemndcodpais");
         }
      }

      [SoapElement(ElementName="CFEMndEncriptar" )]
      [XmlElement(ElementName="CFEMndEncriptar"  )]
      public string gxTpr_Cfemndencriptar
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndencriptar ;
         }
         // The value is stored exactly as given; this class performs no encoding or transformation
         // of it.
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndencriptar = value;
            SetDirty("Cfemndencriptar");
         }
      }

      [SoapElement(ElementName="CFEMndNroDocumento" )]
      [XmlElement(ElementName="CFEMndNroDocumento"  )]
      public string gxTpr_Cfemndnrodocumento
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndnrodocumento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndnrodocumento = value;
            SetDirty("Cfemndnrodocumento");
         }
      }

      [SoapElement(ElementName="CFEMndRazSocial" )]
      [XmlElement(ElementName="CFEMndRazSocial"  )]
      public string gxTpr_Cfemndrazsocial
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndrazsocial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndrazsocial = value;
            SetDirty("Cfemndrazsocial");
         }
      }

      /// <summary>
      /// No format or length check is applied to this string before it is stored.
      /// </summary>
      [SoapElement(ElementName="CFEMndRutEmi" )]
      [XmlElement(ElementName="CFEMndRutEmi"  )]
      public string gxTpr_Cfemndrutemi
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndrutemi ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndrutemi = value;
            SetDirty("Cfemndrutemi");
         }
      }

      /// <summary>
      /// This is the only numeric field. Neither constructor nor initialize assigns it, so it reads
      /// 0 until set, within the short range of -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="CFEMndTipDoc" )]
      [XmlElement(ElementName="CFEMndTipDoc"  )]
      public short gxTpr_Cfemndtipdoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndtipdoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndtipdoc = value;
            SetDirty("Cfemndtipdoc");
         }
      }

      /// <summary>
      /// Nothing here keeps this string consistent with the short CFEMndTipDoc; each is set
      /// independently.
      /// </summary>
      [SoapElement(ElementName="CFEMndTipDocDsc" )]
      [XmlElement(ElementName="CFEMndTipDocDsc"  )]
      public string gxTpr_Cfemndtipdocdsc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndtipdocdsc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndtipdocdsc = value;
            SetDirty("Cfemndtipdocdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the six strings and writes the fields directly, so SetDirty is not called. The
      /// short keeps its current value on a reused instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndcodpais = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndencriptar = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndnrodocumento = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndrazsocial = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndrutemi = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndtipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared across all instances of this class, not per object.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndcodpais ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndencriptar ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndnrodocumento ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndrazsocial ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndrutemi ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndtipdoc ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_Mandante_Cfemndtipdocdsc ;
      #endregion
   }
}
