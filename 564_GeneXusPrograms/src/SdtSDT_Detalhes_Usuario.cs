/*
 * Holds a record of four values, a long code and three strings, which GxUserType turns into XML,
 * SOAP or JSON. The values sit in protected fields behind gxTpr_ properties whose setters store
 * the value and then call SetDirty. ToJSON reads the same properties in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Detalhes.Usuario")]
   [XmlType(TypeName="SDT.Detalhes.Usuario" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Detalhes_Usuario : GxUserType
   {
      /// <summary>
      /// Sets the three strings to "" directly without calling initialize, so context stays unset
      /// and UsrCodigo starts at 0.
      /// </summary>
      public SdtSDT_Detalhes_Usuario( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Detalhes_Usuario_Senhatextopuro = "";
         gxTv_SdtSDT_Detalhes_Usuario_Usremail = "";
         gxTv_SdtSDT_Detalhes_Usuario_Usrnome = "";
      }

      public SdtSDT_Detalhes_Usuario( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created lazily and never filled here, so every key maps to null. A
      /// null key throws ArgumentNullException.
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
      /// includeState is not read. All four properties are emitted in this order and none is
      /// skipped. A new object gives Senhatextopuro "", UsrCodigo 0, UsrEmail "" and UsrNome "".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Senhatextopuro", gxTpr_Senhatextopuro, false);
         AddObjectProperty("UsrCodigo", gxTpr_Usrcodigo, false);
         AddObjectProperty("UsrEmail", gxTpr_Usremail, false);
         AddObjectProperty("UsrNome", gxTpr_Usrnome, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Senhatextopuro" )]
      [XmlElement(ElementName="Senhatextopuro"  )]
      public string gxTpr_Senhatextopuro
      {
         get {
            return gxTv_SdtSDT_Detalhes_Usuario_Senhatextopuro ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Usuario_Senhatextopuro = value;
            SetDirty("Senhatextopuro");
         }
      }

      /// <summary>
      /// This is the only numeric value, a long. No constructor or initialize assigns it, so it
      /// stays 0 until set.
      /// </summary>
      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtSDT_Detalhes_Usuario_Usrcodigo ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Usuario_Usrcodigo = value;
            SetDirty("Usrcodigo");
         }
      }

      [SoapElement(ElementName="UsrEmail" )]
      [XmlElement(ElementName="UsrEmail"  )]
      public string gxTpr_Usremail
      {
         get {
            return gxTv_SdtSDT_Detalhes_Usuario_Usremail ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Usuario_Usremail = value;
            SetDirty("Usremail");
         }
      }

      [SoapElement(ElementName="UsrNome" )]
      [XmlElement(ElementName="UsrNome"  )]
      public string gxTpr_Usrnome
      {
         get {
            return gxTv_SdtSDT_Detalhes_Usuario_Usrnome ;
         }
         set {
            gxTv_SdtSDT_Detalhes_Usuario_Usrnome = value;
            SetDirty("Usrnome");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets just the three strings, so a UsrCodigo already set keeps its value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Detalhes_Usuario_Senhatextopuro = "";
         gxTv_SdtSDT_Detalhes_Usuario_Usremail = "";
         gxTv_SdtSDT_Detalhes_Usuario_Usrnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This table is shared by all instances of this class only, since each class keeps its own.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_Detalhes_Usuario_Senhatextopuro ;
      protected long gxTv_SdtSDT_Detalhes_Usuario_Usrcodigo ;
      protected string gxTv_SdtSDT_Detalhes_Usuario_Usremail ;
      protected string gxTv_SdtSDT_Detalhes_Usuario_Usrnome ;
      #endregion
   }
}
