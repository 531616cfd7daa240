/*
 * Holds three company settings values and lets them move between objects and XML, SOAP or JSON.
 * Callers write through the gxTpr_ properties. Each setter stores the value in its protected field
 * and passes the member name to SetDirty, and ToJSON reads the values back through the same
 * getters. Both constructors leave the two strings empty and the short at its default of 0, so a
 * new instance never holds a null string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa.DatosEmpresa.Configuraciones")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa.DatosEmpresa.Configuraciones" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It sets the string defaults itself rather than calling
      /// initialize, and it never assigns context.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empivaaldia = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empvldnumreferencia = "";
      }

      /// <summary>
      /// Stores context first, then calls initialize. The result is the same starting values as the
      /// parameterless constructor, plus the stored context.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and the shown code never adds an entry to it, so every lookup returns
      /// null. A null key would make the Hashtable indexer throw ArgumentNullException.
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
      /// Keys are added in alphabetical order of their JSON names. For an untouched instance the
      /// values added are 0, an empty string and an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCFERecConfirmacao", gxTpr_Empcferecconfirmacao, false);
         AddObjectProperty("EmpIvaAlDia", gxTpr_Empivaaldia, false);
         AddObjectProperty("EmpVldNumReferencia", gxTpr_Empvldnumreferencia, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCFERecConfirmacao" )]
      [XmlElement(ElementName="EmpCFERecConfirmacao"  )]
      public short gxTpr_Empcferecconfirmacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empcferecconfirmacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empcferecconfirmacao = value;
            // The value is marked dirty on every assignment, even when it is unchanged. The name
            // given to SetDirty uses different casing from the JSON and XML name
            // "EmpCFERecConfirmacao".
            SetDirty("Empcferecconfirmacao");
         }
      }

      [SoapElement(ElementName="EmpIvaAlDia" )]
      [XmlElement(ElementName="EmpIvaAlDia"  )]
      public string gxTpr_Empivaaldia
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empivaaldia ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empivaaldia = value;
            SetDirty("Empivaaldia");
         }
      }

      [SoapElement(ElementName="EmpVldNumReferencia" )]
      [XmlElement(ElementName="EmpVldNumReferencia"  )]
      public string gxTpr_Empvldnumreferencia
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empvldnumreferencia ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empvldnumreferencia = value;
            SetDirty("Empvldnumreferencia");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empivaaldia = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empvldnumreferencia = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table is shared by all instances of this class and is created on the first JsonMap
      /// call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// A short holds -32768 to 32767; nothing here checks the value's range.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empcferecconfirmacao ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empivaaldia ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones_Empvldnumreferencia ;
      #endregion
   }
}
