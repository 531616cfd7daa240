/*
 * Describes one document entry of a request: CFENumero as an int, CFENumReferencia as a long,
 * CFERepImpresa as a string, CFESerie as a string and CFETipo as a short. It maps each value to an
 * XML, SOAP and JSON element. Setters store the value and flag it through SetDirty. ToJSON always
 * writes all five values in a fixed order. The two strings start empty under either constructor,
 * and the numeric values start at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionDelSocio.RepImpresa")]
   [XmlType(TypeName="SDTImpresionDelSocio.RepImpresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionDelSocio_RepImpresa : GxUserType
   {
      /// <summary>
      /// Parameterless form, needed by XmlSerializer. It empties both strings directly, so
      /// serializing a new instance writes empty elements rather than nil. It does not set context.
      /// </summary>
      public SdtSDTImpresionDelSocio_RepImpresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cferepimpresa = "";
         gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfeserie = "";
      }

      /// <summary>
      /// The context is stored before initialize runs. initialize repeats the string setup, so both
      /// construction paths end in the same state.
      /// </summary>
      public SdtSDTImpresionDelSocio_RepImpresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static, shared mapper is created on first use but never populated in this class, so
      /// the cast result is null for every key.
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
      /// includeState has no effect. Five properties are added in this order every time, even when
      /// they still hold defaults such as 0 or an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A 32-bit int, holding -2147483648 to 2147483647. CFENumReferencia below is a long, so
      /// copying that value into this one needs an explicit cast.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfenumero ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      /// <summary>
      /// The setter stores null unchanged. Only the constructors make this an empty string.
      /// </summary>
      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfeserie ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// A short, holding -32768 to 32767. An int such as 111 must be cast by the caller before it
      /// is assigned.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfetipo ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties only the two string fields. The int, long and short fields are left as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cferepimpresa = "";
         gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfenumero ;
      protected long gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfenumreferencia ;
      protected string gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cferepimpresa ;
      protected string gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfeserie ;
      protected short gxTv_SdtSDTImpresionDelSocio_RepImpresa_Cfetipo ;
      #endregion
   }
}
