/*
 * Holds one flat record of four strings, one short and three decimals, read and written through
 * the gxTpr_ properties by the XML serializer, SOAP formatting and the GxUserType JSON writer.
 * Every setter stores its value unchanged in a protected field and then calls SetDirty with the
 * property name minus its gxTpr_ prefix. Both constructors set the four strings to empty, and the
 * numeric fields start at their zero defaults. ToJSON emits all eight values in the same key order
 * on every call. No value is derived from another: the three decimals are independent fields with
 * no checks between them.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root and type names and the empty namespace must match the XML exactly for
   /// deserialization to bind to this class.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsRetPercCredFItem")]
   [XmlType(TypeName="SDTMigracionDatosEmitidos.DatosEmitidosItem.ItemsItem.ItemsRetPercCredFItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem : GxUserType
   {
      /// <summary>
      /// This is the constructor XmlSerializer uses; it has no context and skips initialize. It
      /// sets the four strings itself, while the short and the three decimals keep their defaults
      /// of 0 and 0m.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperc = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperccodigo = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercdescricao = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercinfoadicional = "";
      }

      /// <summary>
      /// Saves the context into the inherited field and then calls initialize, giving the same
      /// string defaults as the parameterless path.
      /// </summary>
      public SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static Hashtable is created on first use and shared by every instance. No entries are
      /// added here, so any key yields null.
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
         // Delegates to the overload with includeState true.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Keys are written in alphabetical order and match the XmlElement names. All eight values
         // are emitted even when they are empty strings or zero.
         AddObjectProperty("CFEIteRetPerc", gxTpr_Cfeiteretperc, false);
         AddObjectProperty("CFEIteRetPercCodigo", gxTpr_Cfeiteretperccodigo, false);
         AddObjectProperty("CFEIteRetPercDescricao", gxTpr_Cfeiteretpercdescricao, false);
         AddObjectProperty("CFEIteRetPercInfoAdicional", gxTpr_Cfeiteretpercinfoadicional, false);
         AddObjectProperty("CFEIteRetPercSeq", gxTpr_Cfeiteretpercseq, false);
         AddObjectProperty("CFEIteRetPercTaxa", gxTpr_Cfeiteretperctaxa, false);
         AddObjectProperty("CFEIteRetPercValRetencao", gxTpr_Cfeiteretpercvalretencao, false);
         AddObjectProperty("CFEIteRetPercValSujRetencao", gxTpr_Cfeiteretpercvalsujretencao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEIteRetPerc" )]
      [XmlElement(ElementName="CFEIteRetPerc"  )]
      public string gxTpr_Cfeiteretperc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperc = value;
            // For example, setting this to "X" stores "X" and calls SetDirty("Cfeiteretperc"); the
            // other setters follow the same pattern with their own keys.
            SetDirty("Cfeiteretperc");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercCodigo" )]
      [XmlElement(ElementName="CFEIteRetPercCodigo"  )]
      public string gxTpr_Cfeiteretperccodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperccodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperccodigo = value;
            SetDirty("Cfeiteretperccodigo");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercDescricao" )]
      [XmlElement(ElementName="CFEIteRetPercDescricao"  )]
      public string gxTpr_Cfeiteretpercdescricao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercdescricao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercdescricao = value;
            SetDirty("Cfeiteretpercdescricao");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercInfoAdicional" )]
      [XmlElement(ElementName="CFEIteRetPercInfoAdicional"  )]
      public string gxTpr_Cfeiteretpercinfoadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercinfoadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercinfoadicional = value;
            SetDirty("Cfeiteretpercinfoadicional");
         }
      }

      /// <summary>
      /// As a short this ranges from -32768 to 32767, and it reads 0 until assigned.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercSeq" )]
      [XmlElement(ElementName="CFEIteRetPercSeq"  )]
      public short gxTpr_Cfeiteretpercseq
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercseq ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercseq = value;
            SetDirty("Cfeiteretpercseq");
         }
      }

      /// <summary>
      /// The setter applies no rounding, scale or range check; for example, 12.345m is stored and
      /// emitted as 12.345m.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercTaxa" )]
      [XmlElement(ElementName="CFEIteRetPercTaxa"  )]
      public decimal gxTpr_Cfeiteretperctaxa
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperctaxa ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperctaxa = value;
            SetDirty("Cfeiteretperctaxa");
         }
      }

      /// <summary>
      /// Nothing in this class ties this value to CFEIteRetPercValSujRetencao or CFEIteRetPercTaxa.
      /// Any relation among them must be kept by the code that fills the record.
      /// </summary>
      [SoapElement(ElementName="CFEIteRetPercValRetencao" )]
      [XmlElement(ElementName="CFEIteRetPercValRetencao"  )]
      public decimal gxTpr_Cfeiteretpercvalretencao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercvalretencao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercvalretencao = value;
            SetDirty("Cfeiteretpercvalretencao");
         }
      }

      [SoapElement(ElementName="CFEIteRetPercValSujRetencao" )]
      [XmlElement(ElementName="CFEIteRetPercValSujRetencao"  )]
      public decimal gxTpr_Cfeiteretpercvalsujretencao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercvalsujretencao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercvalsujretencao = value;
            SetDirty("Cfeiteretpercvalsujretencao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the four strings and writes the fields directly, so SetDirty is not called. On
      /// a reused instance the short and the decimals keep their previous values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperc = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperccodigo = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercdescricao = "";
         gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercinfoadicional = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared across all instances of this class, not per object.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperc ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperccodigo ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercdescricao ;
      protected string gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercinfoadicional ;
      protected short gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercseq ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretperctaxa ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercvalretencao ;
      protected decimal gxTv_SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem_Cfeiteretpercvalsujretencao ;
      #endregion
   }
}
