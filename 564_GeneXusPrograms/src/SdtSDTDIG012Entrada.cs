/*
 * Pairs a long and a string (CFEUsrCodigo, CFEUsrNome) with a nested SdtSDTDIG012Entrada_Dados
 * object under Dados. ToJSON always writes the two scalars. Dados is written only when its field
 * is non-null, which happens after it is assigned or first read through gxTpr_Dados.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG012Entrada")]
   [XmlType(TypeName="SDTDIG012Entrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG012Entrada : GxUserType
   {
      /// <summary>
      /// Only CFEUsrNome needs a starting value; CFEUsrCodigo defaults to 0 and Dados stays null
      /// until used.
      /// </summary>
      public SdtSDTDIG012Entrada( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG012Entrada_Cfeusrnome = "";
      }

      public SdtSDTDIG012Entrada( IGxContext context )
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
         AddObjectProperty("CFEUsrCodigo", gxTpr_Cfeusrcodigo, false);
         AddObjectProperty("CFEUsrNome", gxTpr_Cfeusrnome, false);
         // A null Dados is left out, so the JSON has two or three keys depending on whether the
         // child exists.
         if ( gxTv_SdtSDTDIG012Entrada_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTDIG012Entrada_Dados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEUsrCodigo" )]
      [XmlElement(ElementName="CFEUsrCodigo"  )]
      public long gxTpr_Cfeusrcodigo
      {
         get {
            return gxTv_SdtSDTDIG012Entrada_Cfeusrcodigo ;
         }
         set {
            gxTv_SdtSDTDIG012Entrada_Cfeusrcodigo = value;
            SetDirty("Cfeusrcodigo");
         }
      }

      [SoapElement(ElementName="CFEUsrNome" )]
      [XmlElement(ElementName="CFEUsrNome"  )]
      public string gxTpr_Cfeusrnome
      {
         get {
            return gxTv_SdtSDTDIG012Entrada_Cfeusrnome ;
         }
         set {
            gxTv_SdtSDTDIG012Entrada_Cfeusrnome = value;
            SetDirty("Cfeusrnome");
         }
      }

      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTDIG012Entrada_Dados gxTpr_Dados
      {
         get {
            // Reading creates the child with this object's context without calling SetDirty. A
            // later ToJSON then includes it even if nothing was set on it.
            if ( gxTv_SdtSDTDIG012Entrada_Dados == null )
            {
               gxTv_SdtSDTDIG012Entrada_Dados = new SdtSDTDIG012Entrada_Dados(context);
            }
            return gxTv_SdtSDTDIG012Entrada_Dados ;
         }
         // Assigning null is accepted: ToJSON then omits Dados, but the next read through the
         // getter builds a fresh empty instance.
         set {
            gxTv_SdtSDTDIG012Entrada_Dados = value;
            SetDirty("Dados");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Dados is not created here; it stays null for the lazy getter.
         gxTv_SdtSDTDIG012Entrada_Cfeusrnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDIG012Entrada_Cfeusrcodigo ;
      protected string gxTv_SdtSDTDIG012Entrada_Cfeusrnome ;
      protected SdtSDTDIG012Entrada_Dados gxTv_SdtSDTDIG012Entrada_Dados=null ;
      #endregion
   }
}
