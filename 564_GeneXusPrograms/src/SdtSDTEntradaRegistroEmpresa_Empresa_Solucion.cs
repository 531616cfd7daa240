/*
 * Holds two text values, SolAccion and SolCodProducto, as a GeneXus user type. The XML serializer,
 * the SOAP element mapping and ToJSON all read them through the same pair of gxTpr_ properties.
 * Each setter stores into a protected field and passes the property name to SetDirty, and ToJSON
 * reads back through the getters. Both constructors leave the two fields as empty strings, so a
 * reader gets null only if a caller assigned it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.Solucion")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.Solucion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_Solucion : GxUserType
   {
      public SdtSDTEntradaRegistroEmpresa_Empresa_Solucion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Solucion_Solaccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Solucion_Solcodproducto = "";
      }

      /// <summary>
      /// Keeps the context for the base class and then calls initialize, which ends in the same
      /// empty-string state that the parameterless constructor sets inline.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_Solucion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on the first call from any instance and looks the key up
      /// in it; Hashtable returns null for a key it does not hold, so the cast then yields null.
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
         AddObjectProperty("SolAccion", gxTpr_Solaccion, false);
         AddObjectProperty("SolCodProducto", gxTpr_Solcodproducto, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SolAccion" )]
      [XmlElement(ElementName="SolAccion"  )]
      public string gxTpr_Solaccion
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Solucion_Solaccion ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Solucion_Solaccion = value;
            // SetDirty is given the property spelling Solaccion, which differs in case from the
            // XML, SOAP and JSON key SolAccion.
            SetDirty("Solaccion");
         }
      }

      [SoapElement(ElementName="SolCodProducto" )]
      [XmlElement(ElementName="SolCodProducto"  )]
      public string gxTpr_Solcodproducto
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Solucion_Solcodproducto ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Solucion_Solcodproducto = value;
            SetDirty("Solcodproducto");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Solucion_Solaccion = "";
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Solucion_Solcodproducto = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Solucion_Solaccion ;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_Solucion_Solcodproducto ;
      #endregion
   }
}
