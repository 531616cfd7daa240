/*
 * Groups a reply to a CFE mobile send into four children: a header of flags, a missing-fields
 * object, a list of validation items and an emission result. Each child is created lazily by its
 * property getter with this object's context. ToJSON reads the backing fields rather than the
 * getters, so a child appears in the JSON only after it was assigned or read through its getter.
 * Setters replace the child and pass its name to SetDirty, but the getters never call SetDirty
 * when they create one.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno : GxUserType
   {
      public SdtSDTEnvioCFEMobile_Retorno( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Only this constructor stores a context; an object built through the parameterless one
      /// hands its children whatever context the base class left in place.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // Shared static table, created on the first call and never filled here, so every lookup
         // yields null.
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
         // The null checks keep absent children out of the output; for example, if only
         // gxTpr_Encabezado was ever read, the JSON holds just an Encabezado object and the other
         // three keys are missing.
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorcamposobligatorios != null )
         {
            AddObjectProperty("ErrorCamposObligatorios", gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorcamposobligatorios, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorvalidaciones != null )
         {
            AddObjectProperty("Errorvalidaciones", gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorvalidaciones, false);
         }
         if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision != null )
         {
            AddObjectProperty("Retornoemision", gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEnvioCFEMobile_Retorno_Encabezado gxTpr_Encabezado
      {
         get {
            // Reading this property is enough to make the header appear in ToJSON, because the new
            // empty object stays in the field.
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado == null )
            {
               gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado = new SdtSDTEnvioCFEMobile_Retorno_Encabezado(context);
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado ;
         }
         set {
            // Assigning null removes the header from the ToJSON output, and the next read builds a
            // fresh empty one.
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      [SoapElement(ElementName="ErrorCamposObligatorios" )]
      [XmlElement(ElementName="ErrorCamposObligatorios"  )]
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios gxTpr_Errorcamposobligatorios
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorcamposobligatorios == null )
            {
               gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorcamposobligatorios = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios(context);
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorcamposobligatorios ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorcamposobligatorios = value;
            SetDirty("Errorcamposobligatorios");
         }
      }

      /// <summary>
      /// In XML the list is an Errorvalidaciones element that wraps one ValidacionesItem element
      /// per entry; because IsNullable is false, null entries are left out rather than written as
      /// nil.
      /// </summary>
      [SoapElement(ElementName="Errorvalidaciones" )]
      [XmlArray(ElementName="Errorvalidaciones"  )]
      [XmlArrayItemAttribute(ElementName="ValidacionesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem> gxTpr_Errorvalidaciones
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorvalidaciones == null )
            {
               // The dotted name string passed here is separate from the XmlArrayItem name
               // ValidacionesItem, so renaming one does not change the other.
               gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorvalidaciones = new GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem>( context, "SDTEnvioCFEMobile.Retorno.ValidacionesItem", "");
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorvalidaciones ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorvalidaciones = value;
            SetDirty("Errorvalidaciones");
         }
      }

      [SoapElement(ElementName="Retornoemision" )]
      [XmlElement(ElementName="Retornoemision"  )]
      public SdtSDTEnvioCFEMobile_Retorno_Retornoemision gxTpr_Retornoemision
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision == null )
            {
               gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision = new SdtSDTEnvioCFEMobile_Retorno_Retornoemision(context);
            }
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision = value;
            SetDirty("Retornoemision");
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
      /// <summary>
      /// All four children start null, which keeps them out of ToJSON until they are assigned or
      /// read.
      /// </summary>
      protected SdtSDTEnvioCFEMobile_Retorno_Encabezado gxTv_SdtSDTEnvioCFEMobile_Retorno_Encabezado=null ;
      protected SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorcamposobligatorios=null ;
      protected GXBaseCollection<SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem> gxTv_SdtSDTEnvioCFEMobile_Retorno_Errorvalidaciones=null ;
      protected SdtSDTEnvioCFEMobile_Retorno_Retornoemision gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision=null ;
      #endregion
   }
}
