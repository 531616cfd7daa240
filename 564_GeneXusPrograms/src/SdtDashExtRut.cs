/*
 * Holds four values, the strings Desde, Razao and RUC and the flag isAtivo, and exposes them to
 * the XmlSerializer under the element DashExtRut and to JSON through ToJSON. Unlike DashContexto,
 * Desde here is a plain string, so neither the XML nor the JSON path applies any date parsing or
 * formatting to it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashExtRut")]
   [XmlType(TypeName="DashExtRut" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashExtRut : GxUserType
   {
      /// <summary>
      /// Serializer constructor. It empties the three strings, and isAtivo starts false by the bool
      /// default.
      /// </summary>
      public SdtDashExtRut( )
      {
         /* Constructor for serialization */
         gxTv_SdtDashExtRut_Desde = "";
         gxTv_SdtDashExtRut_Razao = "";
         gxTv_SdtDashExtRut_Ruc = "";
      }

      /// <summary>
      /// Stores the context and runs initialize, which leaves the same starting state as the
      /// serializer constructor.
      /// </summary>
      public SdtDashExtRut( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is shared by all instances, created empty on first use and never filled, so
      /// every lookup returns null.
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
      /// Writes the four keys in a fixed order whatever includeState is. The JSON key isAtivo and
      /// the SetDirty name Isativo differ in casing, as do RUC and Ruc.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Desde", gxTpr_Desde, false);
         AddObjectProperty("isAtivo", gxTpr_Isativo, false);
         AddObjectProperty("Razao", gxTpr_Razao, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Desde" )]
      [XmlElement(ElementName="Desde"  )]
      public string gxTpr_Desde
      {
         get {
            return gxTv_SdtDashExtRut_Desde ;
         }
         set {
            gxTv_SdtDashExtRut_Desde = value;
            SetDirty("Desde");
         }
      }

      [SoapElement(ElementName="isAtivo" )]
      [XmlElement(ElementName="isAtivo"  )]
      public bool gxTpr_Isativo
      {
         get {
            return gxTv_SdtDashExtRut_Isativo ;
         }
         set {
            gxTv_SdtDashExtRut_Isativo = value;
            SetDirty("Isativo");
         }
      }

      [SoapElement(ElementName="Razao" )]
      [XmlElement(ElementName="Razao"  )]
      public string gxTpr_Razao
      {
         get {
            return gxTv_SdtDashExtRut_Razao ;
         }
         set {
            gxTv_SdtDashExtRut_Razao = value;
            SetDirty("Razao");
         }
      }

      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtDashExtRut_Ruc ;
         }
         set {
            gxTv_SdtDashExtRut_Ruc = value;
            SetDirty("Ruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Assigns the fields directly, so it bypasses SetDirty, and it does not reset isAtivo.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDashExtRut_Desde = "";
         gxTv_SdtDashExtRut_Razao = "";
         gxTv_SdtDashExtRut_Ruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtDashExtRut_Desde ;
      protected bool gxTv_SdtDashExtRut_Isativo ;
      protected string gxTv_SdtDashExtRut_Razao ;
      protected string gxTv_SdtDashExtRut_Ruc ;
      #endregion
   }
}
