/*
 * Holds one entry of the Complementos collection of SdtSDTDadosRUTDGI: a numeric code and two
 * strings, serialized to XML as SDTDadosRUTDGI.ComplementosItem and to JSON through ToJSON.
 * Setters store into protected fields and report each change to SetDirty; both constructors start
 * the strings empty and the code at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML type name is the same string the parent passes when it creates its Complementos
   /// collection, which ties the two types together.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosRUTDGI.ComplementosItem")]
   [XmlType(TypeName="SDTDadosRUTDGI.ComplementosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosRUTDGI_ComplementosItem : GxUserType
   {
      public SdtSDTDadosRUTDGI_ComplementosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomdescripcion = "";
         gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomdetalle = "";
      }

      public SdtSDTDadosRUTDGI_ComplementosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses a static table shared by all instances and never filled here, so each lookup returns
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

      /// <summary>
      /// Writes all three fields every time, with no null checks, so an untouched entry still
      /// yields Rcpcomcodigo 0 and two empty strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Rcpcomcodigo", gxTpr_Rcpcomcodigo, false);
         AddObjectProperty("Rcpcomdescripcion", gxTpr_Rcpcomdescripcion, false);
         AddObjectProperty("Rcpcomdetalle", gxTpr_Rcpcomdetalle, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Rcpcomcodigo" )]
      [XmlElement(ElementName="Rcpcomcodigo"  )]
      public long gxTpr_Rcpcomcodigo
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomcodigo ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomcodigo = value;
            SetDirty("Rcpcomcodigo");
         }
      }

      [SoapElement(ElementName="Rcpcomdescripcion" )]
      [XmlElement(ElementName="Rcpcomdescripcion"  )]
      public string gxTpr_Rcpcomdescripcion
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomdescripcion ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomdescripcion = value;
            SetDirty("Rcpcomdescripcion");
         }
      }

      [SoapElement(ElementName="Rcpcomdetalle" )]
      [XmlElement(ElementName="Rcpcomdetalle"  )]
      public string gxTpr_Rcpcomdetalle
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomdetalle ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomdetalle = value;
            SetDirty("Rcpcomdetalle");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Clears only the strings; Rcpcomcodigo is left as it is, which is 0 on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomdescripcion = "";
         gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomdetalle = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomcodigo ;
      protected string gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomdescripcion ;
      protected string gxTv_SdtSDTDadosRUTDGI_ComplementosItem_Rcpcomdetalle ;
      #endregion
   }
}
