/*
 * Holds a three-value record as a GxUserType that can be written as XML, SOAP or JSON: two long
 * counters, CAESeq and CAEVerDados, and the string EmpRuc. Each property setter stores the value
 * and then passes the field name to SetDirty, so callers assign through the gxTpr_ properties
 * rather than the protected fields. Both constructors leave EmpRuc as an empty string instead of
 * null, and the two longs start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDE.Datos.CAE")]
   [XmlType(TypeName="SDTSincronizacionPDE.Datos.CAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDE_Datos_CAE : GxUserType
   {
      public SdtSDTSincronizacionPDE_Datos_CAE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Empruc = "";
      }

      /// <summary>
      /// Used when a runtime context is available. It stores the context and then calls initialize,
      /// which sets the same empty-string default that the parameterless serialization constructor
      /// sets inline.
      /// </summary>
      public SdtSDTSincronizacionPDE_Datos_CAE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared static table is created on the first call only. Nothing in this class adds
      /// entries to it, so the cast lookup yields null for any name passed in.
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
         // The three properties are read through their getters and added in a fixed order under
         // their wire names.
         AddObjectProperty("CAESeq", gxTpr_Caeseq, false);
         AddObjectProperty("CAEVerDados", gxTpr_Caeverdados, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAESeq" )]
      [XmlElement(ElementName="CAESeq"  )]
      public long gxTpr_Caeseq
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Caeseq ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Caeseq = value;
            // SetDirty is called on every assignment, even when the value stored is the same as
            // before.
            SetDirty("Caeseq");
         }
      }

      [SoapElement(ElementName="CAEVerDados" )]
      [XmlElement(ElementName="CAEVerDados"  )]
      public long gxTpr_Caeverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Caeverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Caeverdados = value;
            SetDirty("Caeverdados");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Empruc ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Caeseq ;
      protected long gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Caeverdados ;
      protected string gxTv_SdtSDTSincronizacionPDE_Datos_CAE_Empruc ;
      #endregion
   }
}
