/*
 * Wraps one batch of SdtSDTMigracionDatosMandantes_DatosMandanteItem entries together with EmpRuc
 * and an isUltimoLote flag, with the same layout as the item batch. The collection getter creates
 * the list lazily with the stored context. In XML the list appears as a DatosMandante wrapper of
 * DatosMandanteItem elements. ToJSON writes the list only if it already exists, then the string
 * and the flag.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosMandantes")]
   [XmlType(TypeName="SDTMigracionDatosMandantes" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosMandantes : GxUserType
   {
      /// <summary>
      /// Blanks EmpRuc so a deserialized batch without that element reads an empty string. The
      /// collection stays null until it is read or assigned.
      /// </summary>
      public SdtSDTMigracionDatosMandantes( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosMandantes_Empruc = "";
      }

      public SdtSDTMigracionDatosMandantes( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // Checks the field, not the property, so producing JSON never creates an empty list as a
         // side effect. An untouched batch omits DatosMandante entirely.
         if ( gxTv_SdtSDTMigracionDatosMandantes_Datosmandante != null )
         {
            AddObjectProperty("DatosMandante", gxTv_SdtSDTMigracionDatosMandantes_Datosmandante, false);
         }
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DatosMandante" )]
      [XmlArray(ElementName="DatosMandante"  )]
      [XmlArrayItemAttribute(ElementName="DatosMandanteItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosMandantes_DatosMandanteItem> gxTpr_Datosmandante
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosMandantes_Datosmandante == null )
            {
               // The first read creates and stores an empty collection tied to the current context
               // and the external item type name. Later reads return the same instance, so adding
               // entries to it bypasses SetDirty.
               gxTv_SdtSDTMigracionDatosMandantes_Datosmandante = new GXBaseCollection<SdtSDTMigracionDatosMandantes_DatosMandanteItem>( context, "SDTMigracionDatosMandantes.DatosMandanteItem", "");
            }
            return gxTv_SdtSDTMigracionDatosMandantes_Datosmandante ;
         }
         set {
            // Null may be assigned. ToJSON then skips the list, and the next get creates a new
            // empty one.
            gxTv_SdtSDTMigracionDatosMandantes_Datosmandante = value;
            SetDirty("Datosmandante");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosMandantes_Empruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosMandantes_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosMandantes_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosMandantes_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only EmpRuc. The flag is already false and the collection is already null on a new
      /// object, so both constructors end up with equal state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosMandantes_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTMigracionDatosMandantes_DatosMandanteItem> gxTv_SdtSDTMigracionDatosMandantes_Datosmandante=null ;
      protected string gxTv_SdtSDTMigracionDatosMandantes_Empruc ;
      protected bool gxTv_SdtSDTMigracionDatosMandantes_Isultimolote ;
      #endregion
   }
}
