/*
 * Carries a batch of owner entries for one EmpRuc string, plus a last-batch flag. The entries live
 * in a GXBaseCollection that the getter creates on first read, using this object's context and the
 * item type name. ToJSON writes DatosPropietario only when that collection field is non-null, so a
 * batch whose list was never read or assigned sends only EmpRuc and isUltimoLote. Reading
 * gxTpr_Datospropietario once, even without adding items, makes DatosPropietario appear in the
 * output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosPropietarios")]
   [XmlType(TypeName="SDTMigracionDatosPropietarios" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosPropietarios : GxUserType
   {
      /// <summary>
      /// Sets EmpRuc to "" and leaves the collection null. Context is not assigned, so a collection
      /// created later receives whatever context the base class holds.
      /// </summary>
      public SdtSDTMigracionDatosPropietarios( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosPropietarios_Empruc = "";
      }

      public SdtSDTMigracionDatosPropietarios( IGxContext context )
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
         // Checks the field, not the getter, so serializing never creates an empty collection as a
         // side effect.
         if ( gxTv_SdtSDTMigracionDatosPropietarios_Datospropietario != null )
         {
            AddObjectProperty("DatosPropietario", gxTv_SdtSDTMigracionDatosPropietarios_Datospropietario, false);
         }
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the list appears as a DatosPropietario wrapper element with one
      /// DatosPropietarioItem element per entry. IsNullable=false keeps null entries from being
      /// written as nil elements.
      /// </summary>
      [SoapElement(ElementName="DatosPropietario" )]
      [XmlArray(ElementName="DatosPropietario"  )]
      [XmlArrayItemAttribute(ElementName="DatosPropietarioItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosPropietarios_DatosPropietarioItem> gxTpr_Datospropietario
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosPropietarios_Datospropietario == null )
            {
               // The type name string matches the XmlType TypeName of the item class. If either
               // one is changed alone, the two names will differ.
               gxTv_SdtSDTMigracionDatosPropietarios_Datospropietario = new GXBaseCollection<SdtSDTMigracionDatosPropietarios_DatosPropietarioItem>( context, "SDTMigracionDatosPropietarios.DatosPropietarioItem", "");
            }
            return gxTv_SdtSDTMigracionDatosPropietarios_Datospropietario ;
         }
         // Assigning null is allowed. ToJSON then omits the list until the next read creates a new
         // empty one.
         set {
            gxTv_SdtSDTMigracionDatosPropietarios_Datospropietario = value;
            SetDirty("Datospropietario");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosPropietarios_Empruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPropietarios_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosPropietarios_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPropietarios_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only EmpRuc needs a default; the flag starts false and the collection stays null until
      /// first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosPropietarios_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTMigracionDatosPropietarios_DatosPropietarioItem> gxTv_SdtSDTMigracionDatosPropietarios_Datospropietario=null ;
      protected string gxTv_SdtSDTMigracionDatosPropietarios_Empruc ;
      protected bool gxTv_SdtSDTMigracionDatosPropietarios_Isultimolote ;
      #endregion
   }
}
