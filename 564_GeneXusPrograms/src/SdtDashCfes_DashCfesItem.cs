/*
 * Models one CFE entry as a GeneXus user type: state, signing date-time, number, series, type and
 * a nested Sucursal object. The signing date uses DateTime.MinValue as its no-date marker and has
 * a typed DateTime property plus a string property that XML and SOAP use, turning the marker into
 * a nil element. The Sucursal child is created on first read of gxTpr_Sucursal with this object's
 * context, and ToJSON includes it only once it exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashCfesItem")]
   [XmlType(TypeName="DashCfesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashCfes_DashCfesItem : GxUserType
   {
      /// <summary>
      /// Strings start empty; Numero stays 0 and Fechafirma keeps the DateTime default, which is
      /// MinValue; Sucursal remains null until read or set.
      /// </summary>
      public SdtDashCfes_DashCfesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtDashCfes_DashCfesItem_Estado = "";
         gxTv_SdtDashCfes_DashCfesItem_Serie = "";
         gxTv_SdtDashCfes_DashCfesItem_Tipo = "";
      }

      public SdtDashCfes_DashCfesItem( IGxContext context )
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
      /// Scalar members are always written, with Fechafirma converted by TToC2; Sucursal is skipped
      /// while null, so a fresh entry emits five keys and one whose gxTpr_Sucursal was read emits
      /// six. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ESTADO", gxTpr_Estado, false);
         AddObjectProperty("Fechafirma", DateTimeUtil.TToC2( gxTpr_Fechafirma), false);
         AddObjectProperty("NUMERO", gxTpr_Numero, false);
         AddObjectProperty("SERIE", gxTpr_Serie, false);
         if ( gxTv_SdtDashCfes_DashCfesItem_Sucursal != null )
         {
            AddObjectProperty("Sucursal", gxTv_SdtDashCfes_DashCfesItem_Sucursal, false);
         }
         AddObjectProperty("TIPO", gxTpr_Tipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ESTADO" )]
      [XmlElement(ElementName="ESTADO"  )]
      public string gxTpr_Estado
      {
         get {
            return gxTv_SdtDashCfes_DashCfesItem_Estado ;
         }
         set {
            gxTv_SdtDashCfes_DashCfesItem_Estado = value;
            SetDirty("Estado");
         }
      }

      /// <summary>
      /// Yields null when no signing date is set and otherwise formats it with GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="Fechafirma" )]
      [XmlElement(ElementName="Fechafirma" , IsNullable=true )]
      public string gxTpr_Fechafirma_Nullable
      {
         get {
            if ( gxTv_SdtDashCfes_DashCfesItem_Fechafirma == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtDashCfes_DashCfesItem_Fechafirma).value ;
         }
         // Parses with CToT2 and, unlike gxTpr_Fechafirma, does not call SetDirty.
         set {
            gxTv_SdtDashCfes_DashCfesItem_Fechafirma = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechafirma
      {
         get {
            return gxTv_SdtDashCfes_DashCfesItem_Fechafirma ;
         }
         set {
            gxTv_SdtDashCfes_DashCfesItem_Fechafirma = value;
            SetDirty("Fechafirma");
         }
      }

      /// <summary>
      /// The number is a decimal, so it defaults to 0 and initialize does not touch it.
      /// </summary>
      [SoapElement(ElementName="NUMERO" )]
      [XmlElement(ElementName="NUMERO"  )]
      public decimal gxTpr_Numero
      {
         get {
            return gxTv_SdtDashCfes_DashCfesItem_Numero ;
         }
         set {
            gxTv_SdtDashCfes_DashCfesItem_Numero = value;
            SetDirty("Numero");
         }
      }

      [SoapElement(ElementName="SERIE" )]
      [XmlElement(ElementName="SERIE"  )]
      public string gxTpr_Serie
      {
         get {
            return gxTv_SdtDashCfes_DashCfesItem_Serie ;
         }
         set {
            gxTv_SdtDashCfes_DashCfesItem_Serie = value;
            SetDirty("Serie");
         }
      }

      [SoapElement(ElementName="Sucursal" )]
      [XmlElement(ElementName="Sucursal"  )]
      public SdtDashCfes_DashCfesItem_Sucursal gxTpr_Sucursal
      {
         // First read creates an empty child with this object's context, which also makes ToJSON
         // emit it from then on.
         get {
            if ( gxTv_SdtDashCfes_DashCfesItem_Sucursal == null )
            {
               gxTv_SdtDashCfes_DashCfesItem_Sucursal = new SdtDashCfes_DashCfesItem_Sucursal(context);
            }
            return gxTv_SdtDashCfes_DashCfesItem_Sucursal ;
         }
         // Assigning null drops Sucursal from ToJSON until the getter is read again.
         set {
            gxTv_SdtDashCfes_DashCfesItem_Sucursal = value;
            SetDirty("Sucursal");
         }
      }

      [SoapElement(ElementName="TIPO" )]
      [XmlElement(ElementName="TIPO"  )]
      public string gxTpr_Tipo
      {
         get {
            return gxTv_SdtDashCfes_DashCfesItem_Tipo ;
         }
         set {
            gxTv_SdtDashCfes_DashCfesItem_Tipo = value;
            SetDirty("Tipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets strings to empty text and the date to the MinValue marker; Numero and Sucursal are
      /// left as they are, so a non-null Sucursal survives a later call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDashCfes_DashCfesItem_Estado = "";
         gxTv_SdtDashCfes_DashCfesItem_Fechafirma = DateTime.MinValue;
         gxTv_SdtDashCfes_DashCfesItem_Serie = "";
         gxTv_SdtDashCfes_DashCfesItem_Tipo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtDashCfes_DashCfesItem_Estado ;
      protected DateTime gxTv_SdtDashCfes_DashCfesItem_Fechafirma ;
      protected decimal gxTv_SdtDashCfes_DashCfesItem_Numero ;
      protected string gxTv_SdtDashCfes_DashCfesItem_Serie ;
      /// <summary>
      /// Null until first access; ToJSON checks this field directly rather than the getter, so
      /// serializing never creates the child itself.
      /// </summary>
      protected SdtDashCfes_DashCfesItem_Sucursal gxTv_SdtDashCfes_DashCfesItem_Sucursal=null ;
      protected string gxTv_SdtDashCfes_DashCfesItem_Tipo ;
      #endregion
   }
}
