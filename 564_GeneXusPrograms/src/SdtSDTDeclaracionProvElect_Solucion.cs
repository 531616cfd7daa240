/*
 * Holds a solution record and maps it to XML, SOAP and JSON. The record has a long product code, a
 * short solution code, a start and an end date-time, two text fields, a record type and a nested
 * list of SdtSDTDeclaracionProvElect_Solucion_Proceso items. Each typed setter stores its field
 * and calls SetDirty. The XML serializer uses the string "_Nullable" date properties and the
 * Procesos array in place of the DateTime properties. The Procesos list is created only when its
 * getter is first read, and ToJSON checks the field directly, so a list nobody touched stays out
 * of the JSON. Both constructors leave the two strings as "" rather than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvElect.Solucion")]
   [XmlType(TypeName="SDTDeclaracionProvElect.Solucion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvElect_Solucion : GxUserType
   {
      /// <summary>
      /// The XML serializer calls this constructor, and initialize does not run on this path, so it
      /// sets the two strings to "" itself. After deserializing input that lacks Modulo or
      /// NombreSW, those properties read "" instead of null.
      /// </summary>
      public SdtSDTDeclaracionProvElect_Solucion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDeclaracionProvElect_Solucion_Modulo = "";
         gxTv_SdtSDTDeclaracionProvElect_Solucion_Nombresw = "";
      }

      public SdtSDTDeclaracionProvElect_Solucion( IGxContext context )
      {
         this.context = context;
         // initialize resets the dates to DateTime.MinValue and the strings to "". The Procesos
         // list stays null until it is first read.
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in a static map that is created on the first call and shared by all
      /// instances. A missing key yields null, which is how the Hashtable indexer behaves.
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
         // Keys follow the XML element names ("FechaDesde", "NombreSW"), not the names given to
         // SetDirty. Dates are written as text through DateTimeUtil.TToC2. The order of these
         // calls sets the key order.
         AddObjectProperty("Codigoproducto", gxTpr_Codigoproducto, false);
         AddObjectProperty("Codigosolucion", gxTpr_Codigosolucion, false);
         AddObjectProperty("FechaDesde", DateTimeUtil.TToC2( gxTpr_Fechadesde), false);
         AddObjectProperty("FechaHasta", DateTimeUtil.TToC2( gxTpr_Fechahasta), false);
         AddObjectProperty("Modulo", gxTpr_Modulo, false);
         AddObjectProperty("NombreSW", gxTpr_Nombresw, false);
         // Reads the field rather than gxTpr_Procesos, so the check does not create an empty list.
         // A list that was never read or set leaves the "Procesos" key out entirely, while a list
         // that was read but is still empty is written.
         if ( gxTv_SdtSDTDeclaracionProvElect_Solucion_Procesos != null )
         {
            AddObjectProperty("Procesos", gxTv_SdtSDTDeclaracionProvElect_Solucion_Procesos, false);
         }
         AddObjectProperty("TipoRegistro", gxTpr_Tiporegistro, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Codigoproducto" )]
      [XmlElement(ElementName="Codigoproducto"  )]
      public long gxTpr_Codigoproducto
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Codigoproducto ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Codigoproducto = value;
            SetDirty("Codigoproducto");
         }
      }

      [SoapElement(ElementName="Codigosolucion" )]
      [XmlElement(ElementName="Codigosolucion"  )]
      public short gxTpr_Codigosolucion
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Codigosolucion ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Codigosolucion = value;
            SetDirty("Codigosolucion");
         }
      }

      [SoapElement(ElementName="FechaDesde" )]
      [XmlElement(ElementName="FechaDesde" , IsNullable=true )]
      public string gxTpr_Fechadesde_Nullable
      {
         get {
            // DateTime.MinValue stands for "no date" and becomes null, and so a nil element
            // (IsNullable=true). Any other value is formatted by GxDatetimeString.
            if ( gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechadesde == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechadesde).value ;
         }
         set {
            // Converts the text with DateTimeUtil.CToT2. Unlike the DateTime property, this setter
            // does not call SetDirty.
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechadesde = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechadesde
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechadesde ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechadesde = value;
            SetDirty("Fechadesde");
         }
      }

      [SoapElement(ElementName="FechaHasta" )]
      [XmlElement(ElementName="FechaHasta" , IsNullable=true )]
      public string gxTpr_Fechahasta_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechahasta == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechahasta).value ;
         }
         set {
            // Same conversion as FechaDesde, also without SetDirty.
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechahasta = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechahasta
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechahasta ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechahasta = value;
            SetDirty("Fechahasta");
         }
      }

      [SoapElement(ElementName="Modulo" )]
      [XmlElement(ElementName="Modulo"  )]
      public string gxTpr_Modulo
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Modulo ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Modulo = value;
            SetDirty("Modulo");
         }
      }

      [SoapElement(ElementName="NombreSW" )]
      [XmlElement(ElementName="NombreSW"  )]
      public string gxTpr_Nombresw
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Nombresw ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Nombresw = value;
            SetDirty("Nombresw");
         }
      }

      /// <summary>
      /// In XML the list is a "Procesos" element holding one "Proceso" child per item.
      /// IsNullable=false means a null item gets no nil element.
      /// </summary>
      [SoapElement(ElementName="Procesos" )]
      [XmlArray(ElementName="Procesos"  )]
      [XmlArrayItemAttribute(ElementName="Proceso" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDeclaracionProvElect_Solucion_Proceso> gxTpr_Procesos
      {
         get {
            // On the first read this creates an empty collection bound to this object's context
            // and the item type name "SDTDeclaracionProvElect.Solucion.Proceso". Later reads
            // return that same instance, so items added to the returned collection stay in this
            // object. Reading alone never calls SetDirty.
            if ( gxTv_SdtSDTDeclaracionProvElect_Solucion_Procesos == null )
            {
               gxTv_SdtSDTDeclaracionProvElect_Solucion_Procesos = new GXBaseCollection<SdtSDTDeclaracionProvElect_Solucion_Proceso>( context, "SDTDeclaracionProvElect.Solucion.Proceso", "");
            }
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Procesos ;
         }
         set {
            // Assigning replaces the reference, and null is accepted. A null list is rebuilt empty
            // on the next read.
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Procesos = value;
            SetDirty("Procesos");
         }
      }

      [SoapElement(ElementName="TipoRegistro" )]
      [XmlElement(ElementName="TipoRegistro"  )]
      public short gxTpr_Tiporegistro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Solucion_Tiporegistro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Solucion_Tiporegistro = value;
            SetDirty("Tiporegistro");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechadesde = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechahasta = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvElect_Solucion_Modulo = "";
         gxTv_SdtSDTDeclaracionProvElect_Solucion_Nombresw = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance of this class shares one map.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDeclaracionProvElect_Solucion_Codigoproducto ;
      protected short gxTv_SdtSDTDeclaracionProvElect_Solucion_Codigosolucion ;
      protected DateTime gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechadesde ;
      protected DateTime gxTv_SdtSDTDeclaracionProvElect_Solucion_Fechahasta ;
      protected string gxTv_SdtSDTDeclaracionProvElect_Solucion_Modulo ;
      protected string gxTv_SdtSDTDeclaracionProvElect_Solucion_Nombresw ;
      protected GXBaseCollection<SdtSDTDeclaracionProvElect_Solucion_Proceso> gxTv_SdtSDTDeclaracionProvElect_Solucion_Procesos=null ;
      protected short gxTv_SdtSDTDeclaracionProvElect_Solucion_Tiporegistro ;
      #endregion
   }
}
