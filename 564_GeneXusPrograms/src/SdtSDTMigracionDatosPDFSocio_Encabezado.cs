/*
 * Holds a header made of an int number, a string series, a short type and a long company code,
 * written to XML, SOAP and JSON. Only the series needs an explicit default of "". The int, short
 * and long fields start at 0 by language rule. The PDF socio object creates this part through its
 * Encabezado getter, passing its own context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosPDFSocio.Encabezado")]
   [XmlType(TypeName="SDTMigracionDatosPDFSocio.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosPDFSocio_Encabezado : GxUserType
   {
      /// <summary>
      /// Only Cfeserie is a reference type, so it is the one field set here. This constructor does
      /// not assign context.
      /// </summary>
      public SdtSDTMigracionDatosPDFSocio_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfeserie = "";
      }

      public SdtSDTMigracionDatosPDFSocio_Encabezado( IGxContext context )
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

      /// <summary>
      /// Writes all four values every time, in property order. A new instance gives CFENumero 0,
      /// CFESerie "", CFETipo 0 and Empcodigoinhouse 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("Empcodigoinhouse", gxTpr_Empcodigoinhouse, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as int, so numbers above 2147483647 do not fit. Empcodigoinhouse below uses long
      /// and has a much wider range.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfenumero ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfeserie ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// Stored as short, so only -32768 to 32767 fit. The setter stores the value without any
      /// check.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfetipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// This element name keeps lowercase after its first letter, unlike the CFE names. It must
      /// match exactly in SoapElement, XmlElement and ToJSON for the three formats to agree.
      /// </summary>
      [SoapElement(ElementName="Empcodigoinhouse" )]
      [XmlElement(ElementName="Empcodigoinhouse"  )]
      public long gxTpr_Empcodigoinhouse
      {
         get {
            return gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Empcodigoinhouse ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Empcodigoinhouse = value;
            SetDirty("Empcodigoinhouse");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the series; the three numeric fields are not reassigned here.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfenumero ;
      protected string gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfeserie ;
      protected short gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Cfetipo ;
      protected long gxTv_SdtSDTMigracionDatosPDFSocio_Encabezado_Empcodigoinhouse ;
      #endregion
   }
}
