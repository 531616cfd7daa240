/*
 * Groups two nested parts, Empresa and Encabezado, for XML or SOAP and JSON. Each part stays null
 * until its getter is first read, which builds it with this instance's context. ToJSON tests the
 * fields directly, so a part that was never read or set is left out of the output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa : GxUserType
   {
      public SdtSDTEntradaRegistroEmpresa( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The parameterless constructor sets nothing, so parts built later by the getters receive
      /// whatever context this instance holds. This constructor assigns it first.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa( IGxContext context )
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
      /// Checks the fields rather than the getters, so serializing never creates a part. With
      /// neither part set, no keys are added. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTEntradaRegistroEmpresa_Empresa, false);
         }
         if ( gxTv_SdtSDTEntradaRegistroEmpresa_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaRegistroEmpresa_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Empresa" )]
      [XmlElement(ElementName="Empresa"  )]
      public SdtSDTEntradaRegistroEmpresa_Empresa gxTpr_Empresa
      {
         // Merely reading this property creates an empty Empresa, which ToJSON then emits. If the
         // setter is given null, the next read builds a fresh one.
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Empresa == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Empresa = new SdtSDTEntradaRegistroEmpresa_Empresa(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa = value;
            SetDirty("Empresa");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaRegistroEmpresa_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEntradaRegistroEmpresa_Encabezado == null )
            {
               gxTv_SdtSDTEntradaRegistroEmpresa_Encabezado = new SdtSDTEntradaRegistroEmpresa_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaRegistroEmpresa_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does nothing, so both parts stay null after construction.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTEntradaRegistroEmpresa_Empresa gxTv_SdtSDTEntradaRegistroEmpresa_Empresa=null ;
      protected SdtSDTEntradaRegistroEmpresa_Encabezado gxTv_SdtSDTEntradaRegistroEmpresa_Encabezado=null ;
      #endregion
   }
}
