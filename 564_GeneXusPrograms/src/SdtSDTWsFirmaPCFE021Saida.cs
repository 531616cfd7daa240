/*
 * Holds five result fields: a long CerSequencial, a short ErrorCode, and the strings CFEHASH,
 * ErrorMessage and XMLAssinado. The three strings start empty from either constructor and the two
 * numbers start at 0, so a fresh object serializes every field with a defined value. ToJSON writes
 * all five without null checks, in the order CerSequencial, CFEHASH, ErrorCode, ErrorMessage,
 * XMLAssinado. Each setter records its change through SetDirty using the property spelling.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWsFirmaPCFE021Saida")]
   [XmlType(TypeName="SDTWsFirmaPCFE021Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWsFirmaPCFE021Saida : GxUserType
   {
      /// <summary>
      /// XmlSerializer constructor. It sets the three strings itself because initialize is not
      /// called, and context stays unassigned.
      /// </summary>
      public SdtSDTWsFirmaPCFE021Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWsFirmaPCFE021Saida_Cfehash = "";
         gxTv_SdtSDTWsFirmaPCFE021Saida_Errormessage = "";
         gxTv_SdtSDTWsFirmaPCFE021Saida_Xmlassinado = "";
      }

      /// <summary>
      /// Runs initialize after storing context, giving the same defaults as the parameterless form.
      /// </summary>
      public SdtSDTWsFirmaPCFE021Saida( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // A single private static table serves every instance. Nothing here inserts keys, so any
         // non-null key yields null.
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
         // Example: after construction with no setters called, the output is CerSequencial 0,
         // CFEHASH "", ErrorCode 0, ErrorMessage "" and XMLAssinado "".
         AddObjectProperty("CerSequencial", gxTpr_Cersequencial, false);
         AddObjectProperty("CFEHASH", gxTpr_Cfehash, false);
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorMessage", gxTpr_Errormessage, false);
         AddObjectProperty("XMLAssinado", gxTpr_Xmlassinado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CerSequencial" )]
      [XmlElement(ElementName="CerSequencial"  )]
      public long gxTpr_Cersequencial
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE021Saida_Cersequencial ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE021Saida_Cersequencial = value;
            SetDirty("Cersequencial");
         }
      }

      [SoapElement(ElementName="CFEHASH" )]
      [XmlElement(ElementName="CFEHASH"  )]
      public string gxTpr_Cfehash
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE021Saida_Cfehash ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE021Saida_Cfehash = value;
            SetDirty("Cfehash");
         }
      }

      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE021Saida_Errorcode ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE021Saida_Errorcode = value;
            // The dirty name "Errorcode" follows the property spelling and differs in case from
            // the ErrorCode element and JSON key.
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorMessage" )]
      [XmlElement(ElementName="ErrorMessage"  )]
      public string gxTpr_Errormessage
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE021Saida_Errormessage ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE021Saida_Errormessage = value;
            SetDirty("Errormessage");
         }
      }

      [SoapElement(ElementName="XMLAssinado" )]
      [XmlElement(ElementName="XMLAssinado"  )]
      public string gxTpr_Xmlassinado
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE021Saida_Xmlassinado ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE021Saida_Xmlassinado = value;
            SetDirty("Xmlassinado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings are reset, because CerSequencial and ErrorCode are value types that
      /// already hold 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWsFirmaPCFE021Saida_Cfehash = "";
         gxTv_SdtSDTWsFirmaPCFE021Saida_Errormessage = "";
         gxTv_SdtSDTWsFirmaPCFE021Saida_Xmlassinado = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The numeric fields have no initializer and rely on the default 0.
      /// </summary>
      protected long gxTv_SdtSDTWsFirmaPCFE021Saida_Cersequencial ;
      protected string gxTv_SdtSDTWsFirmaPCFE021Saida_Cfehash ;
      protected short gxTv_SdtSDTWsFirmaPCFE021Saida_Errorcode ;
      protected string gxTv_SdtSDTWsFirmaPCFE021Saida_Errormessage ;
      protected string gxTv_SdtSDTWsFirmaPCFE021Saida_Xmlassinado ;
      #endregion
   }
}
