/*
 * Header of an SDTWizardMigracion, holding a scheduled date-time, a short Tipomigracion and two
 * user strings. The date is stored as a DateTime, with DateTime.MinValue meaning no value. XML
 * serialization goes through a string property that turns MinValue into null, while ToJSON formats
 * the DateTime through DateTimeUtil.TToC2. Either constructor sets both strings to empty, so all
 * four properties are always written to JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWizardMigracion.Encabezado")]
   [XmlType(TypeName="SDTWizardMigracion.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWizardMigracion_Encabezado : GxUserType
   {
      /// <summary>
      /// For XmlSerializer. The date field needs no assignment here, because a default DateTime
      /// already equals DateTime.MinValue, the no-value marker.
      /// </summary>
      public SdtSDTWizardMigracion_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWizardMigracion_Encabezado_Usuarioemail = "";
         gxTv_SdtSDTWizardMigracion_Encabezado_Usuarionombre = "";
      }

      public SdtSDTWizardMigracion_Encabezado( IGxContext context )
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
         // The date is passed through TToC2 rather than as a DateTime, so the JSON carries the
         // string form that function produces.
         AddObjectProperty("Fechaprogramada", DateTimeUtil.TToC2( gxTpr_Fechaprogramada), false);
         AddObjectProperty("Tipomigracion", gxTpr_Tipomigracion, false);
         AddObjectProperty("UsuarioEmail", gxTpr_Usuarioemail, false);
         AddObjectProperty("Usuarionombre", gxTpr_Usuarionombre, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlSerializer uses this string property for the date, since the DateTime property below is
      /// XmlIgnore. IsNullable lets a null value be written as a nil element.
      /// </summary>
      [SoapElement(ElementName="Fechaprogramada" )]
      [XmlElement(ElementName="Fechaprogramada" , IsNullable=true )]
      public string gxTpr_Fechaprogramada_Nullable
      {
         get {
            // Example: a header never given a date still holds DateTime.MinValue, so this returns
            // null and no date text is produced.
            if ( gxTv_SdtSDTWizardMigracion_Encabezado_Fechaprogramada == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTWizardMigracion_Encabezado_Fechaprogramada).value ;
         }
         set {
            // Parses through DateTimeUtil.CToT2 and writes the field directly, so, unlike the
            // DateTime setter, it does not call SetDirty.
            gxTv_SdtSDTWizardMigracion_Encabezado_Fechaprogramada = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Program code reads and writes the date here. It is hidden from XML and SOAP so the date is
      /// serialized only once, through the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaprogramada
      {
         get {
            return gxTv_SdtSDTWizardMigracion_Encabezado_Fechaprogramada ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_Encabezado_Fechaprogramada = value;
            SetDirty("Fechaprogramada");
         }
      }

      [SoapElement(ElementName="Tipomigracion" )]
      [XmlElement(ElementName="Tipomigracion"  )]
      public short gxTpr_Tipomigracion
      {
         get {
            return gxTv_SdtSDTWizardMigracion_Encabezado_Tipomigracion ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_Encabezado_Tipomigracion = value;
            SetDirty("Tipomigracion");
         }
      }

      [SoapElement(ElementName="UsuarioEmail" )]
      [XmlElement(ElementName="UsuarioEmail"  )]
      public string gxTpr_Usuarioemail
      {
         get {
            return gxTv_SdtSDTWizardMigracion_Encabezado_Usuarioemail ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_Encabezado_Usuarioemail = value;
            SetDirty("Usuarioemail");
         }
      }

      [SoapElement(ElementName="Usuarionombre" )]
      [XmlElement(ElementName="Usuarionombre"  )]
      public string gxTpr_Usuarionombre
      {
         get {
            return gxTv_SdtSDTWizardMigracion_Encabezado_Usuarionombre ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_Encabezado_Usuarionombre = value;
            SetDirty("Usuarionombre");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Resets the date to the MinValue no-value marker along with the two strings.
         // Tipomigracion keeps its default 0.
         gxTv_SdtSDTWizardMigracion_Encabezado_Fechaprogramada = DateTime.MinValue;
         gxTv_SdtSDTWizardMigracion_Encabezado_Usuarioemail = "";
         gxTv_SdtSDTWizardMigracion_Encabezado_Usuarionombre = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTWizardMigracion_Encabezado_Fechaprogramada ;
      protected short gxTv_SdtSDTWizardMigracion_Encabezado_Tipomigracion ;
      protected string gxTv_SdtSDTWizardMigracion_Encabezado_Usuarioemail ;
      protected string gxTv_SdtSDTWizardMigracion_Encabezado_Usuarionombre ;
      #endregion
   }
}
