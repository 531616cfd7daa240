/*
 * Carries two long version counters, CerVerDados and EmpVerDados, and the string EmpRuc as a
 * GxUserType that serializes to XML, SOAP and JSON under the element names given in its
 * attributes. Values are set through the gxTpr_ properties, because each setter follows the store
 * with a SetDirty call that names the field. EmpRuc starts as an empty string on either
 * constructor path, and the two longs start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDE.Datos.Empresa")]
   [XmlType(TypeName="SDTSincronizacionPDE.Datos.Empresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDE_Datos_Empresa : GxUserType
   {
      public SdtSDTSincronizacionPDE_Datos_Empresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Empruc = "";
      }

      /// <summary>
      /// Keeps the supplied context and then runs initialize, which repeats the EmpRuc default that
      /// the parameterless constructor sets inline for deserialization.
      /// </summary>
      public SdtSDTSincronizacionPDE_Datos_Empresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static mapper table only on the first call. It stays empty here, so every
      /// lookup returns null.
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
         // Writes the properties in alphabetical order of their wire names: CerVerDados, EmpRuc,
         // EmpVerDados.
         AddObjectProperty("CerVerDados", gxTpr_Cerverdados, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpVerDados", gxTpr_Empverdados, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CerVerDados" )]
      [XmlElement(ElementName="CerVerDados"  )]
      public long gxTpr_Cerverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Cerverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Cerverdados = value;
            SetDirty("Cerverdados");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Empruc ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Empruc = value;
            // The dirty mark uses the name Empruc, not the wire name EmpRuc.
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpVerDados" )]
      [XmlElement(ElementName="EmpVerDados"  )]
      public long gxTpr_Empverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Empverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Empverdados = value;
            SetDirty("Empverdados");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Setting EmpRuc to an empty string here makes a context-built instance match one built
         // by the parameterless constructor.
         gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Cerverdados ;
      protected string gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Empruc ;
      protected long gxTv_SdtSDTSincronizacionPDE_Datos_Empresa_Empverdados ;
      #endregion
   }
}
