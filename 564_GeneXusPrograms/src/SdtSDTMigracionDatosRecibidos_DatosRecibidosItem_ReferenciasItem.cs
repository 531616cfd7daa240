/*
 * Holds one record of a date, an int, two strings and three shorts for XML/SOAP serialization and
 * JSON output. The date is exposed twice. A DateTime property is hidden from XML and used in code.
 * A string property carries the date in XML and treats DateTime.MinValue as no date. Setters store
 * values and call SetDirty, except the string date setter. ToJSON turns the date into text before
 * adding it and passes the other values as they are. JsonMap relies on a table shared by all
 * instances.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// These names fix the XML shape independently of the C# class name and use no namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ReferenciasItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ReferenciasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem : GxUserType
   {
      /// <summary>
      /// Sets only the two strings. The date field is not assigned, but default(DateTime) equals
      /// DateTime.MinValue, so it starts as no date just as initialize leaves it.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfeserie = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefrazon = "";
      }

      /// <summary>
      /// Stores context and then runs initialize, which sets the date to DateTime.MinValue and the
      /// strings to empty text; the int and shorts stay 0.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the shared table on first use and returns its entry for value. Nothing here adds
      /// entries, so the Hashtable yields null for every key.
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
      /// Only the date is converted, through DateTimeUtil.TToC2, before being added. The other six
      /// go through their properties unchanged, in alphabetical order of JSON name.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntRefCFEFecha", DateTimeUtil.TToC2( gxTpr_Entrefcfefecha), false);
         AddObjectProperty("EntRefCFENumero", gxTpr_Entrefcfenumero, false);
         AddObjectProperty("EntRefCFESerie", gxTpr_Entrefcfeserie, false);
         AddObjectProperty("EntRefCFETipo", gxTpr_Entrefcfetipo, false);
         AddObjectProperty("EntRefIndGlobal", gxTpr_Entrefindglobal, false);
         AddObjectProperty("EntRefRazon", gxTpr_Entrefrazon, false);
         AddObjectProperty("EntRefSecuencial", gxTpr_Entrefsecuencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This is the XML form of the date. The getter returns null when the field equals
      /// DateTime.MinValue; because IsNullable is true, XmlSerializer then writes the element with
      /// xsi:nil. Any other date becomes text through GxDatetimeString. The setter parses text with
      /// DateTimeUtil.CToT2 and writes the field directly, so unlike gxTpr_Entrefcfefecha it makes
      /// no SetDirty call.
      /// </summary>
      [SoapElement(ElementName="EntRefCFEFecha" )]
      [XmlElement(ElementName="EntRefCFEFecha" , IsNullable=true )]
      public string gxTpr_Entrefcfefecha_Nullable
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfefecha == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfefecha).value ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfefecha = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Ignored by XML and SOAP, so the date travels only through the string property above.
      /// Assigning DateTime.MinValue here makes that property return null on the next read. This
      /// setter calls SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entrefcfefecha
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfefecha ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfefecha = value;
            SetDirty("Entrefcfefecha");
         }
      }

      /// <summary>
      /// An int, so EntRefCFENumero accepts values up to 2147483647, while EntRefCFETipo and
      /// EntRefSecuencial are shorts limited to 32767.
      /// </summary>
      [SoapElement(ElementName="EntRefCFENumero" )]
      [XmlElement(ElementName="EntRefCFENumero"  )]
      public int gxTpr_Entrefcfenumero
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfenumero ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfenumero = value;
            SetDirty("Entrefcfenumero");
         }
      }

      /// <summary>
      /// Stores null unchanged even though construction starts it as empty text; SetDirty is called
      /// either way.
      /// </summary>
      [SoapElement(ElementName="EntRefCFESerie" )]
      [XmlElement(ElementName="EntRefCFESerie"  )]
      public string gxTpr_Entrefcfeserie
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfeserie ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfeserie = value;
            SetDirty("Entrefcfeserie");
         }
      }

      [SoapElement(ElementName="EntRefCFETipo" )]
      [XmlElement(ElementName="EntRefCFETipo"  )]
      public short gxTpr_Entrefcfetipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfetipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfetipo = value;
            SetDirty("Entrefcfetipo");
         }
      }

      /// <summary>
      /// A short like the others, with no range check: any value from -32768 to 32767 is stored and
      /// emitted as is.
      /// </summary>
      [SoapElement(ElementName="EntRefIndGlobal" )]
      [XmlElement(ElementName="EntRefIndGlobal"  )]
      public short gxTpr_Entrefindglobal
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefindglobal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefindglobal = value;
            SetDirty("Entrefindglobal");
         }
      }

      [SoapElement(ElementName="EntRefRazon" )]
      [XmlElement(ElementName="EntRefRazon"  )]
      public string gxTpr_Entrefrazon
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefrazon ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefrazon = value;
            SetDirty("Entrefrazon");
         }
      }

      /// <summary>
      /// A short, whereas EntRchSecuencial in the other item type is a long; values above 32767
      /// need an explicit cast to fit here.
      /// </summary>
      [SoapElement(ElementName="EntRefSecuencial" )]
      [XmlElement(ElementName="EntRefSecuencial"  )]
      public short gxTpr_Entrefsecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefsecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefsecuencial = value;
            SetDirty("Entrefsecuencial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the date to DateTime.MinValue, which the XML property reports as null, and empties
      /// the two strings. The int and the three shorts keep their values, and no SetDirty call is
      /// made.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfefecha = DateTime.MinValue;
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfeserie = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefrazon = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table for every instance of this class, created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfefecha ;
      protected int gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfenumero ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfeserie ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefcfetipo ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefindglobal ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefrazon ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ReferenciasItem_Entrefsecuencial ;
      #endregion
   }
}
