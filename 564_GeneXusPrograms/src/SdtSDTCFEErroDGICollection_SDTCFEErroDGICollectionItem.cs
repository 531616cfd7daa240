/*
 * Carries the identifying values of one CFE: its number, series, type and company code. It can be
 * written to XML, SOAP or JSON. Each setter stores its value and reports the property name through
 * SetDirty, and ToJSON reads the four values back through the getters. The series is the only
 * reference field and starts as an empty string, while the numeric fields start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEErroDGICollectionItem")]
   [XmlType(TypeName="SDTCFEErroDGICollectionItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem : GxUserType
   {
      /// <summary>
      /// This is the parameterless form for the XML serializer. It leaves context unassigned but
      /// otherwise reaches the same state as initialize.
      /// </summary>
      public SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfeserie = "";
      }

      /// <summary>
      /// Assigns context first, then resets the series through initialize.
      /// </summary>
      public SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on first use. Nothing in this class fills it, so every
      /// lookup yields null.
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
      /// The includeState flag is ignored, so both overloads produce the same four properties in
      /// the same order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// There is no nullable mapping for this number, so an unset number is written as 0, the same
      /// as a real zero.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// The name passed to SetDirty is the property suffix Cfeserie, not the element name
      /// CFESerie.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the series is reset; the number, type and company code are left as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfenumero ;
      protected string gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfeserie ;
      protected short gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Cfetipo ;
      protected long gxTv_SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem_Empcodigo ;
      #endregion
   }
}
