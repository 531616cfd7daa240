/*
 * Holds four values as a GeneXus user type that can be written to XML, SOAP or JSON: EmpCodigo,
 * the two filter strings FiltroUsrEmail and FiltroUsrNome, and Totalusuarios. Each property setter
 * stores its value and then passes the property name to SetDirty, so the base type can tell which
 * members were assigned. ToJSON reads the four properties in a fixed order and always emits every
 * one, including zeros and empty strings. Both constructors leave the strings empty rather than
 * null. The parameterless one assigns them directly, and the context one does it through
 * initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTUsuariosSistemaWizard")]
   [XmlType(TypeName="SDTUsuariosSistemaWizard" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTUsuariosSistemaWizard : GxUserType
   {
      public SdtSDTUsuariosSistemaWizard( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTUsuariosSistemaWizard_Filtrousremail = "";
         gxTv_SdtSDTUsuariosSistemaWizard_Filtrousrnome = "";
      }

      public SdtSDTUsuariosSistemaWizard( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks value up in the static mapper table and creates the table on first use. This class
      /// never adds entries to its private table, so the lookup returns null for every key; for
      /// example, JsonMap("EmpCodigo") gives null.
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
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("FiltroUsrEmail", gxTpr_Filtrousremail, false);
         AddObjectProperty("FiltroUsrNome", gxTpr_Filtrousrnome, false);
         AddObjectProperty("Totalusuarios", gxTpr_Totalusuarios, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTUsuariosSistemaWizard_Empcodigo ;
         }
         set {
            gxTv_SdtSDTUsuariosSistemaWizard_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="FiltroUsrEmail" )]
      [XmlElement(ElementName="FiltroUsrEmail"  )]
      public string gxTpr_Filtrousremail
      {
         get {
            return gxTv_SdtSDTUsuariosSistemaWizard_Filtrousremail ;
         }
         set {
            gxTv_SdtSDTUsuariosSistemaWizard_Filtrousremail = value;
            SetDirty("Filtrousremail");
         }
      }

      [SoapElement(ElementName="FiltroUsrNome" )]
      [XmlElement(ElementName="FiltroUsrNome"  )]
      public string gxTpr_Filtrousrnome
      {
         get {
            return gxTv_SdtSDTUsuariosSistemaWizard_Filtrousrnome ;
         }
         set {
            gxTv_SdtSDTUsuariosSistemaWizard_Filtrousrnome = value;
            SetDirty("Filtrousrnome");
         }
      }

      [SoapElement(ElementName="Totalusuarios" )]
      [XmlElement(ElementName="Totalusuarios"  )]
      public short gxTpr_Totalusuarios
      {
         get {
            return gxTv_SdtSDTUsuariosSistemaWizard_Totalusuarios ;
         }
         set {
            gxTv_SdtSDTUsuariosSistemaWizard_Totalusuarios = value;
            SetDirty("Totalusuarios");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called only from the context constructor. The numeric fields keep their default of 0, so a
      /// fresh object serializes as EmpCodigo 0, two empty filters and Totalusuarios 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTUsuariosSistemaWizard_Filtrousremail = "";
         gxTv_SdtSDTUsuariosSistemaWizard_Filtrousrnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so a single lazily created table is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTUsuariosSistemaWizard_Empcodigo ;
      protected string gxTv_SdtSDTUsuariosSistemaWizard_Filtrousremail ;
      protected string gxTv_SdtSDTUsuariosSistemaWizard_Filtrousrnome ;
      /// <summary>
      /// A short, so Totalusuarios holds at most 32767. A larger int count must be cast, and an
      /// unchecked cast of 40000 stores -25536.
      /// </summary>
      protected short gxTv_SdtSDTUsuariosSistemaWizard_Totalusuarios ;
      #endregion
   }
}
