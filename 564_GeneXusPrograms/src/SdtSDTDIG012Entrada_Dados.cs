/*
 * Groups a string, a short and three nested objects of other SDT types (SdtSDTDig001Saida,
 * SdtSDTDIG006Entrada, SdtSDTDIG008Saida) under the Dados element of SdtSDTDIG012Entrada. Each
 * nested field starts null and is built on first read by its getter, using this object's context.
 * ToJSON always writes the two scalars, and writes each nested object only when its field is
 * non-null. Setters on all five members pass the member name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG012Entrada.Dados")]
   [XmlType(TypeName="SDTDIG012Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG012Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Sets the string only; CFETpoNumeracion starts at 0 and the three nested objects stay null
      /// until read or assigned.
      /// </summary>
      public SdtSDTDIG012Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG012Entrada_Dados_Caetipocaeespecial = "";
      }

      public SdtSDTDIG012Entrada_Dados( IGxContext context )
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
         // The scalars come first and are written unconditionally; the nested objects follow in a
         // fixed order, each guarded by a null check.
         AddObjectProperty("CAETipoCAEEspecial", gxTpr_Caetipocaeespecial, false);
         AddObjectProperty("CFETpoNumeracion", gxTpr_Cfetponumeracion, false);
         if ( gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig001saida != null )
         {
            AddObjectProperty("SDTDig001Saida", gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig001saida, false);
         }
         if ( gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig006entrada != null )
         {
            AddObjectProperty("SDTDIG006Entrada", gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig006entrada, false);
         }
         if ( gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig008saida != null )
         {
            AddObjectProperty("SDTDIG008Saida", gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig008saida, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAETipoCAEEspecial" )]
      [XmlElement(ElementName="CAETipoCAEEspecial"  )]
      public string gxTpr_Caetipocaeespecial
      {
         get {
            return gxTv_SdtSDTDIG012Entrada_Dados_Caetipocaeespecial ;
         }
         set {
            gxTv_SdtSDTDIG012Entrada_Dados_Caetipocaeespecial = value;
            SetDirty("Caetipocaeespecial");
         }
      }

      [SoapElement(ElementName="CFETpoNumeracion" )]
      [XmlElement(ElementName="CFETpoNumeracion"  )]
      public short gxTpr_Cfetponumeracion
      {
         get {
            return gxTv_SdtSDTDIG012Entrada_Dados_Cfetponumeracion ;
         }
         set {
            gxTv_SdtSDTDIG012Entrada_Dados_Cfetponumeracion = value;
            SetDirty("Cfetponumeracion");
         }
      }

      /// <summary>
      /// The element and JSON key keep the mixed casing SDTDig001Saida, unlike SDTDIG006Entrada and
      /// SDTDIG008Saida. Renaming it to match would change the serialized name.
      /// </summary>
      [SoapElement(ElementName="SDTDig001Saida" )]
      [XmlElement(ElementName="SDTDig001Saida"  )]
      public SdtSDTDig001Saida gxTpr_Sdtdig001saida
      {
         get {
            if ( gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig001saida == null )
            {
               // Built with whatever context this instance holds; the parameterless constructor
               // does not assign one.
               gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig001saida = new SdtSDTDig001Saida(context);
            }
            return gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig001saida ;
         }
         set {
            // Assigning null is allowed: ToJSON then omits the key, but the next read through the
            // getter creates a new empty instance.
            gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig001saida = value;
            SetDirty("Sdtdig001saida");
         }
      }

      [SoapElement(ElementName="SDTDIG006Entrada" )]
      [XmlElement(ElementName="SDTDIG006Entrada"  )]
      public SdtSDTDIG006Entrada gxTpr_Sdtdig006entrada
      {
         get {
            if ( gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig006entrada == null )
            {
               // Same lazy pattern: the read itself fills the field, so the key appears in later
               // JSON output even if no value inside was set.
               gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig006entrada = new SdtSDTDIG006Entrada(context);
            }
            return gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig006entrada ;
         }
         set {
            gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig006entrada = value;
            SetDirty("Sdtdig006entrada");
         }
      }

      [SoapElement(ElementName="SDTDIG008Saida" )]
      [XmlElement(ElementName="SDTDIG008Saida"  )]
      public SdtSDTDIG008Saida gxTpr_Sdtdig008saida
      {
         get {
            if ( gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig008saida == null )
            {
               gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig008saida = new SdtSDTDIG008Saida(context);
            }
            return gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig008saida ;
         }
         set {
            gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig008saida = value;
            SetDirty("Sdtdig008saida");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string; the short and the three references keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG012Entrada_Dados_Caetipocaeespecial = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG012Entrada_Dados_Caetipocaeespecial ;
      protected short gxTv_SdtSDTDIG012Entrada_Dados_Cfetponumeracion ;
      /// <summary>
      /// Nested fields start null so that an unread member is left out of the JSON; the getters
      /// replace null with a new instance.
      /// </summary>
      protected SdtSDTDig001Saida gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig001saida=null ;
      protected SdtSDTDIG006Entrada gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig006entrada=null ;
      protected SdtSDTDIG008Saida gxTv_SdtSDTDIG012Entrada_Dados_Sdtdig008saida=null ;
      #endregion
   }
}
