/*
 * Holds the Tcfe001 child of SdtSDTChavesTabela: the same CFENumero, CFESerie and CFETipo values
 * as the CFE item type, plus a bool Pdfvalidacao. It serializes to XML or SOAP through the gxTpr_
 * properties and to JSON through ToJSON, and each setter records its property name with SetDirty.
 * Both constructors set CFESerie to an empty string, while the numeric and bool fields start at 0
 * and false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTChavesTabela.Tcfe001")]
   [XmlType(TypeName="SDTChavesTabela.Tcfe001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTChavesTabela_Tcfe001 : GxUserType
   {
      public SdtSDTChavesTabela_Tcfe001( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTChavesTabela_Tcfe001_Cfeserie = "";
      }

      /// <summary>
      /// SdtSDTChavesTabela calls this constructor from its gxTpr_Tcfe001 getter, passing its own
      /// context.
      /// </summary>
      public SdtSDTChavesTabela_Tcfe001( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is a static table shared by all instances, and nothing here adds to it, so JsonMap
      /// returns null for every name.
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
      /// Writes all four values every time, including Pdfvalidacao when it is false and CFESerie
      /// when it is empty. ToJSON() reaches this method with includeState set to true.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("Pdfvalidacao", gxTpr_Pdfvalidacao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tcfe001_Cfenumero ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tcfe001_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tcfe001_Cfeserie ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tcfe001_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tcfe001_Cfetipo ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tcfe001_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// A plain bool with no unset state, so a missing XML element and an explicit false read back
      /// the same way.
      /// </summary>
      [SoapElement(ElementName="Pdfvalidacao" )]
      [XmlElement(ElementName="Pdfvalidacao"  )]
      public bool gxTpr_Pdfvalidacao
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tcfe001_Pdfvalidacao ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tcfe001_Pdfvalidacao = value;
            SetDirty("Pdfvalidacao");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTChavesTabela_Tcfe001_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTChavesTabela_Tcfe001_Cfenumero ;
      protected string gxTv_SdtSDTChavesTabela_Tcfe001_Cfeserie ;
      protected short gxTv_SdtSDTChavesTabela_Tcfe001_Cfetipo ;
      protected bool gxTv_SdtSDTChavesTabela_Tcfe001_Pdfvalidacao ;
      #endregion
   }
}
