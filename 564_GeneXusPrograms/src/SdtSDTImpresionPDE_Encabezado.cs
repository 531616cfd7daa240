/*
 * Carries a single 64-bit code, "PdeCodigo", as the header of a print request and writes it to
 * XML, SOAP or JSON. The context constructor stores the context and runs initialize, which sets
 * nothing, so the code starts at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionPDE.Encabezado")]
   [XmlType(TypeName="SDTImpresionPDE.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionPDE_Encabezado : GxUserType
   {
      public SdtSDTImpresionPDE_Encabezado( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTImpresionPDE_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is never filled, so this returns null for every key.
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
         // Written unconditionally, so a code that was never set goes out as 0.
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTImpresionPDE_Encabezado_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTImpresionPDE_Encabezado_Pdecodigo = value;
            // The dirty key "Pdecodigo" differs in case from the element name "PdeCodigo".
            SetDirty("Pdecodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTImpresionPDE_Encabezado_Pdecodigo ;
      #endregion
   }
}
