/*
 * One Cliente entry of the declaration. It holds an identifier string, two dates, two short codes
 * and a nested list of Solucion entries, read and written through XML, SOAP and the GeneXus JSON
 * writer. DateTime.MinValue stands for "no date": the XML-bound string properties turn it into
 * nil, and the XmlIgnore DateTime properties give program code the raw value. The nested list
 * starts null and appears in JSON only once it has been read or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvElect.Cliente")]
   [XmlType(TypeName="SDTDeclaracionProvElect.Cliente" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvElect_Cliente : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. The date fields are not set here, but a DateTime
      /// field already defaults to DateTime.MinValue, the same value initialize assigns.
      /// </summary>
      public SdtSDTDeclaracionProvElect_Cliente( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDeclaracionProvElect_Cliente_Ruccliente = "";
      }

      public SdtSDTDeclaracionProvElect_Cliente( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and built on first call. It never receives
      /// entries in this class, so every lookup gives null.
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
      /// Dates go through DateTimeUtil.TToC2 to become text. The nested list is written only once
      /// its field is non-null, and it is tested directly so that ToJSON does not create it. For
      /// example, a fresh Cliente yields both dates, an empty identifier and two zero codes, but no
      /// Solucionescontratadas key.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("FechaFin", DateTimeUtil.TToC2( gxTpr_Fechafin), false);
         AddObjectProperty("Fechainicio", DateTimeUtil.TToC2( gxTpr_Fechainicio), false);
         AddObjectProperty("Ruccliente", gxTpr_Ruccliente, false);
         if ( gxTv_SdtSDTDeclaracionProvElect_Cliente_Solucionescontratadas != null )
         {
            AddObjectProperty("Solucionescontratadas", gxTv_SdtSDTDeclaracionProvElect_Cliente_Solucionescontratadas, false);
         }
         AddObjectProperty("Tipocliente", gxTpr_Tipocliente, false);
         AddObjectProperty("TipoRegistro", gxTpr_Tiporegistro, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XML view of the end date. DateTime.MinValue is returned as null, which IsNullable=true
      /// writes as a nil element. Any other date is formatted through GxDatetimeString. The setter
      /// parses the text with DateTimeUtil.CToT2 and does not record a dirty mark.
      /// </summary>
      [SoapElement(ElementName="FechaFin" )]
      [XmlElement(ElementName="FechaFin" , IsNullable=true )]
      public string gxTpr_Fechafin_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechafin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechafin).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechafin = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Program-facing end date. Assigning DateTime.MinValue clears it, and the XML property then
      /// reports it as nil.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechafin
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechafin ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechafin = value;
            SetDirty("Fechafin");
         }
      }

      /// <summary>
      /// Same handling as the end date: MinValue becomes null, and a nil element is written. Text
      /// read back from XML is converted with CToT2 without marking the field dirty.
      /// </summary>
      [SoapElement(ElementName="Fechainicio" )]
      [XmlElement(ElementName="Fechainicio" , IsNullable=true )]
      public string gxTpr_Fechainicio_Nullable
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechainicio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechainicio).value ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechainicio = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechainicio
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechainicio ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechainicio = value;
            SetDirty("Fechainicio");
         }
      }

      [SoapElement(ElementName="Ruccliente" )]
      [XmlElement(ElementName="Ruccliente"  )]
      public string gxTpr_Ruccliente
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Cliente_Ruccliente ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Cliente_Ruccliente = value;
            SetDirty("Ruccliente");
         }
      }

      /// <summary>
      /// In XML each nested element is named Solucion inside a Solucionescontratadas wrapper. The
      /// item type name given below matches the XmlType name of
      /// SdtSDTDeclaracionProvElect_Cliente_Solucion.
      /// </summary>
      [SoapElement(ElementName="Solucionescontratadas" )]
      [XmlArray(ElementName="Solucionescontratadas"  )]
      [XmlArrayItemAttribute(ElementName="Solucion" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDeclaracionProvElect_Cliente_Solucion> gxTpr_Solucionescontratadas
      {
         get {
            if ( gxTv_SdtSDTDeclaracionProvElect_Cliente_Solucionescontratadas == null )
            {
               gxTv_SdtSDTDeclaracionProvElect_Cliente_Solucionescontratadas = new GXBaseCollection<SdtSDTDeclaracionProvElect_Cliente_Solucion>( context, "SDTDeclaracionProvElect.Cliente.Solucion", "");
            }
            return gxTv_SdtSDTDeclaracionProvElect_Cliente_Solucionescontratadas ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Cliente_Solucionescontratadas = value;
            SetDirty("Solucionescontratadas");
         }
      }

      [SoapElement(ElementName="Tipocliente" )]
      [XmlElement(ElementName="Tipocliente"  )]
      public short gxTpr_Tipocliente
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Cliente_Tipocliente ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Cliente_Tipocliente = value;
            SetDirty("Tipocliente");
         }
      }

      [SoapElement(ElementName="TipoRegistro" )]
      [XmlElement(ElementName="TipoRegistro"  )]
      public short gxTpr_Tiporegistro
      {
         get {
            return gxTv_SdtSDTDeclaracionProvElect_Cliente_Tiporegistro ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvElect_Cliente_Tiporegistro = value;
            SetDirty("Tiporegistro");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets both dates to DateTime.MinValue and the identifier to "", so a new Cliente reports
      /// nil dates in XML and an empty identifier.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechafin = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechainicio = DateTime.MinValue;
         gxTv_SdtSDTDeclaracionProvElect_Cliente_Ruccliente = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechafin ;
      protected DateTime gxTv_SdtSDTDeclaracionProvElect_Cliente_Fechainicio ;
      protected string gxTv_SdtSDTDeclaracionProvElect_Cliente_Ruccliente ;
      protected GXBaseCollection<SdtSDTDeclaracionProvElect_Cliente_Solucion> gxTv_SdtSDTDeclaracionProvElect_Cliente_Solucionescontratadas=null ;
      protected short gxTv_SdtSDTDeclaracionProvElect_Cliente_Tipocliente ;
      protected short gxTv_SdtSDTDeclaracionProvElect_Cliente_Tiporegistro ;
      #endregion
   }
}
