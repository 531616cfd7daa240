/*
 * Holds one user record for XML and JSON exchange: EMail, NOme, Retrato, UsrChaveParceiro and
 * UsrTipo as text, UsrAtivo as a flag, UsrCodigo as a long, and a nested Configs object. Configs
 * is created lazily by its getter with this object's context. Scalar setters record the changed
 * name with SetDirty. ToJSON writes Configs only when it already exists, but writes every scalar
 * every time, even at its default.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCadastroGoogle")]
   [XmlType(TypeName="SDTCadastroGoogle" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCadastroGoogle : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer; it sets all strings to empty so none is null, leaves UsrAtivo
      /// false and UsrCodigo 0, and leaves both Configs and context null.
      /// </summary>
      public SdtSDTCadastroGoogle( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCadastroGoogle_Email = "";
         gxTv_SdtSDTCadastroGoogle_Nome = "";
         gxTv_SdtSDTCadastroGoogle_Retrato = "";
         gxTv_SdtSDTCadastroGoogle_Usrchaveparceiro = "";
         gxTv_SdtSDTCadastroGoogle_Usrtipo = "";
      }

      public SdtSDTCadastroGoogle( IGxContext context )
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
      /// The includeState argument is not read here, so both overloads produce the same properties.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Checking the field keeps a never-touched Configs out of the output; going through the
         // getter would create an empty one and always emit it.
         if ( gxTv_SdtSDTCadastroGoogle_Configs != null )
         {
            AddObjectProperty("Configs", gxTv_SdtSDTCadastroGoogle_Configs, false);
         }
         // The JSON keys, including the mixed casing of EMail and NOme, are written exactly as the
         // XML element names, so both formats use the same names.
         AddObjectProperty("EMail", gxTpr_Email, false);
         AddObjectProperty("NOme", gxTpr_Nome, false);
         AddObjectProperty("Retrato", gxTpr_Retrato, false);
         AddObjectProperty("UsrAtivo", gxTpr_Usrativo, false);
         AddObjectProperty("UsrChaveParceiro", gxTpr_Usrchaveparceiro, false);
         AddObjectProperty("UsrCodigo", gxTpr_Usrcodigo, false);
         AddObjectProperty("UsrTipo", gxTpr_Usrtipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Configs" )]
      [XmlElement(ElementName="Configs"  )]
      public SdtSDTCadastroGoogle_Configs gxTpr_Configs
      {
         // Reading Configs on an object built by the parameterless constructor passes a null
         // context to the new Configs, because that constructor never sets context.
         get {
            if ( gxTv_SdtSDTCadastroGoogle_Configs == null )
            {
               gxTv_SdtSDTCadastroGoogle_Configs = new SdtSDTCadastroGoogle_Configs(context);
            }
            return gxTv_SdtSDTCadastroGoogle_Configs ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Configs = value;
            SetDirty("Configs");
         }
      }

      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTCadastroGoogle_Email ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Email = value;
            SetDirty("Email");
         }
      }

      [SoapElement(ElementName="NOme" )]
      [XmlElement(ElementName="NOme"  )]
      public string gxTpr_Nome
      {
         get {
            return gxTv_SdtSDTCadastroGoogle_Nome ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Nome = value;
            SetDirty("Nome");
         }
      }

      [SoapElement(ElementName="Retrato" )]
      [XmlElement(ElementName="Retrato"  )]
      public string gxTpr_Retrato
      {
         get {
            return gxTv_SdtSDTCadastroGoogle_Retrato ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Retrato = value;
            SetDirty("Retrato");
         }
      }

      /// <summary>
      /// A bool with default false, so a missing UsrAtivo element leaves the record inactive.
      /// </summary>
      [SoapElement(ElementName="UsrAtivo" )]
      [XmlElement(ElementName="UsrAtivo"  )]
      public bool gxTpr_Usrativo
      {
         get {
            return gxTv_SdtSDTCadastroGoogle_Usrativo ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Usrativo = value;
            SetDirty("Usrativo");
         }
      }

      [SoapElement(ElementName="UsrChaveParceiro" )]
      [XmlElement(ElementName="UsrChaveParceiro"  )]
      public string gxTpr_Usrchaveparceiro
      {
         get {
            return gxTv_SdtSDTCadastroGoogle_Usrchaveparceiro ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Usrchaveparceiro = value;
            SetDirty("Usrchaveparceiro");
         }
      }

      /// <summary>
      /// A long defaulting to 0; nothing here tells a zero code from an unset one.
      /// </summary>
      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtSDTCadastroGoogle_Usrcodigo ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Usrcodigo = value;
            SetDirty("Usrcodigo");
         }
      }

      [SoapElement(ElementName="UsrTipo" )]
      [XmlElement(ElementName="UsrTipo"  )]
      public string gxTpr_Usrtipo
      {
         get {
            return gxTv_SdtSDTCadastroGoogle_Usrtipo ;
         }
         set {
            gxTv_SdtSDTCadastroGoogle_Usrtipo = value;
            SetDirty("Usrtipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Reached through the context constructor; resets the five strings to empty and leaves
      /// Configs null until it is read or set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCadastroGoogle_Email = "";
         gxTv_SdtSDTCadastroGoogle_Nome = "";
         gxTv_SdtSDTCadastroGoogle_Retrato = "";
         gxTv_SdtSDTCadastroGoogle_Usrchaveparceiro = "";
         gxTv_SdtSDTCadastroGoogle_Usrtipo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A static table shared by every instance; nothing in this class fills it, so JsonMap
      /// returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      protected SdtSDTCadastroGoogle_Configs gxTv_SdtSDTCadastroGoogle_Configs=null ;
      protected string gxTv_SdtSDTCadastroGoogle_Email ;
      protected string gxTv_SdtSDTCadastroGoogle_Nome ;
      protected string gxTv_SdtSDTCadastroGoogle_Retrato ;
      protected bool gxTv_SdtSDTCadastroGoogle_Usrativo ;
      protected string gxTv_SdtSDTCadastroGoogle_Usrchaveparceiro ;
      protected long gxTv_SdtSDTCadastroGoogle_Usrcodigo ;
      protected string gxTv_SdtSDTCadastroGoogle_Usrtipo ;
      #endregion
   }
}
