/*
 * Holds three 64-bit integers and one string that travel together as one XML, SOAP or JSON record.
 * Each gxTpr_ property reads or writes its protected gxTv_ field, and every write also passes the
 * member name to SetDirty. ToJSON reads the same properties back and hands each one to
 * AddObjectProperty under its external name. Either constructor leaves the string empty and the
 * integers at zero, so a new instance never carries null text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlSerializer takes the element and type name from XmlRoot and XmlType, with an empty
   /// namespace, so renaming the class leaves the wire name unchanged while editing these
   /// attributes does not.
   /// </summary>
   [XmlRoot(ElementName="SDT.Consulta.Retorno.DGI.ACKCFE.DetItem.Inforespori")]
   [XmlType(TypeName="SDT.Consulta.Retorno.DGI.ACKCFE.DetItem.Inforespori" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless form. It sets no context and never calls
      /// initialize, so the empty-string default has to be repeated here by hand.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idtokensobre = "";
      }

      /// <summary>
      /// Stores the given context and then resets the fields through initialize, reaching the same
      /// starting state as the parameterless form.
      /// </summary>
      public SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static map is created empty on the first call and nothing in this class adds keys, so
      /// any non-null key returns null; a null key makes the Hashtable indexer throw.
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
      /// Emits the four values in a fixed order under the XML element names; includeState is not
      /// read, so both overloads give identical output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("IDEmisorSobre", gxTpr_Idemisorsobre, false);
         AddObjectProperty("IDReceptorSobre", gxTpr_Idreceptorsobre, false);
         AddObjectProperty("IDRespSobre", gxTpr_Idrespsobre, false);
         AddObjectProperty("IDTokenSobre", gxTpr_Idtokensobre, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="IDEmisorSobre" )]
      [XmlElement(ElementName="IDEmisorSobre"  )]
      public long gxTpr_Idemisorsobre
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idemisorsobre ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idemisorsobre = value;
            SetDirty("Idemisorsobre");
         }
      }

      [SoapElement(ElementName="IDReceptorSobre" )]
      [XmlElement(ElementName="IDReceptorSobre"  )]
      public long gxTpr_Idreceptorsobre
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idreceptorsobre ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idreceptorsobre = value;
            SetDirty("Idreceptorsobre");
         }
      }

      [SoapElement(ElementName="IDRespSobre" )]
      [XmlElement(ElementName="IDRespSobre"  )]
      public long gxTpr_Idrespsobre
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idrespsobre ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idrespsobre = value;
            SetDirty("Idrespsobre");
         }
      }

      [SoapElement(ElementName="IDTokenSobre" )]
      [XmlElement(ElementName="IDTokenSobre"  )]
      public string gxTpr_Idtokensobre
      {
         get {
            return gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idtokensobre ;
         }
         set {
            gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idtokensobre = value;
            SetDirty("Idtokensobre");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs a value here, because the long fields already start at zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idtokensobre = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idemisorsobre ;
      protected long gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idreceptorsobre ;
      protected long gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idrespsobre ;
      protected string gxTv_SdtSDT_Consulta_Retorno_DGI_ACKCFE_DetItem_Inforespori_Idtokensobre ;
      #endregion
   }
}
