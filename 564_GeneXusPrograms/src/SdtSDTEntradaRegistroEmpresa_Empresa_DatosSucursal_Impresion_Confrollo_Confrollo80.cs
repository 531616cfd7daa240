/*
 * Wraps the single string ImpPercIVARollo as a GeneXus user type serializable to XML, SOAP and
 * JSON. The parent Confrollo creates it on demand through its Confrollo80 getter. The value starts
 * empty, the setter reports "Imppercivarollo" to SetDirty, and ToJSON always writes the value.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confrollo.Confrollo80")]
   [XmlType(TypeName="SDTEntradaRegistroEmpresa.Empresa.DatosSucursal.Impresion.Confrollo.Confrollo80" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80 : GxUserType
   {
      /// <summary>
      /// Serializer constructor: sets the string to empty directly and leaves context unset.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80_Imppercivarollo = "";
      }

      /// <summary>
      /// Context is stored, then initialize empties the value.
      /// </summary>
      public SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static map is created on first call and never filled here, so the result is null for
      /// any name.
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
         // Written even when empty. The parent omits this whole object only when its field is
         // still null.
         AddObjectProperty("ImpPercIVARollo", gxTpr_Imppercivarollo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ImpPercIVARollo" )]
      [XmlElement(ElementName="ImpPercIVARollo"  )]
      public string gxTpr_Imppercivarollo
      {
         get {
            return gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80_Imppercivarollo ;
         }
         set {
            gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80_Imppercivarollo = value;
            SetDirty("Imppercivarollo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Writes the field directly, so the reset is not passed to SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80_Imppercivarollo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaRegistroEmpresa_Empresa_DatosSucursal_Impresion_Confrollo_Confrollo80_Imppercivarollo ;
      #endregion
   }
}
