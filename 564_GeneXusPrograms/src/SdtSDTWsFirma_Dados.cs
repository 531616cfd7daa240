/*
 * Bundles a string, a short and a second string into one serializable GeneXus user type, exchanged
 * as XML, SOAP or JSON. Callers read and write it through the gxTpr_ properties, whose setters
 * also name the field to SetDirty. ToJSON emits the three properties under the same names the XML
 * attributes use. The type name SDTWsFirma.Dados contains a dot, while the class name uses an
 * underscore instead.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Serialized XML uses the dotted root name SDTWsFirma.Dados, not the class name
   /// SdtSDTWsFirma_Dados. Code that parses this XML must expect the dot.
   /// </summary>
   [XmlRoot(ElementName="SDTWsFirma.Dados")]
   [XmlType(TypeName="SDTWsFirma.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWsFirma_Dados : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. Both strings start empty, and
      /// the short field starts at 0.
      /// </summary>
      public SdtSDTWsFirma_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWsFirma_Dados_Empruc = "";
         gxTv_SdtSDTWsFirma_Dados_Sdtxml = "";
      }

      /// <summary>
      /// Assigns the context, then calls initialize to empty the strings.
      /// </summary>
      public SdtSDTWsFirma_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and never filled, so every lookup returns
      /// null.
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
         // All three fields are always written, including empty strings and a zero short.
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("MetodoFirma", gxTpr_Metodofirma, false);
         AddObjectProperty("SDTXML", gxTpr_Sdtxml, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTWsFirma_Dados_Empruc ;
         }
         set {
            gxTv_SdtSDTWsFirma_Dados_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="MetodoFirma" )]
      [XmlElement(ElementName="MetodoFirma"  )]
      public short gxTpr_Metodofirma
      {
         get {
            return gxTv_SdtSDTWsFirma_Dados_Metodofirma ;
         }
         set {
            gxTv_SdtSDTWsFirma_Dados_Metodofirma = value;
            SetDirty("Metodofirma");
         }
      }

      [SoapElement(ElementName="SDTXML" )]
      [XmlElement(ElementName="SDTXML"  )]
      public string gxTpr_Sdtxml
      {
         get {
            return gxTv_SdtSDTWsFirma_Dados_Sdtxml ;
         }
         set {
            gxTv_SdtSDTWsFirma_Dados_Sdtxml = value;
            SetDirty("Sdtxml");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties the two strings and leaves the short unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWsFirma_Dados_Empruc = "";
         gxTv_SdtSDTWsFirma_Dados_Sdtxml = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWsFirma_Dados_Empruc ;
      protected short gxTv_SdtSDTWsFirma_Dados_Metodofirma ;
      protected string gxTv_SdtSDTWsFirma_Dados_Sdtxml ;
      #endregion
   }
}
