/*
 * Holds an email address and a lazily created list of SdtSDTExpReporteDiario_Reporte entries for
 * serialization as XML, SOAP or JSON. ToJSON checks the list's backing field, not the property, so
 * the list key appears only once the property has been read or assigned. The email starts empty.
 * The setters call SetDirty after storing the value.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTExpReporteDiario")]
   [XmlType(TypeName="SDTExpReporteDiario" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTExpReporteDiario : GxUserType
   {
      /// <summary>
      /// The serializer's constructor only empties the email. The list stays null and context is
      /// not set.
      /// </summary>
      public SdtSDTExpReporteDiario( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTExpReporteDiario_Email = "";
      }

      public SdtSDTExpReporteDiario( IGxContext context )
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
         AddObjectProperty("EMail", gxTpr_Email, false);
         // Using the field here avoids creating the list as a side effect of writing JSON. A fresh
         // object therefore produces only the EMail key.
         if ( gxTv_SdtSDTExpReporteDiario_Rptrepcodigocollection != null )
         {
            AddObjectProperty("Rptrepcodigocollection", gxTv_SdtSDTExpReporteDiario_Rptrepcodigocollection, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTExpReporteDiario_Email ;
         }
         set {
            gxTv_SdtSDTExpReporteDiario_Email = value;
            SetDirty("Email");
         }
      }

      /// <summary>
      /// XML writes a wrapper element Rptrepcodigocollection with one Reporte element per entry.
      /// The JSON key uses the same name.
      /// </summary>
      [SoapElement(ElementName="Rptrepcodigocollection" )]
      [XmlArray(ElementName="Rptrepcodigocollection"  )]
      [XmlArrayItemAttribute(ElementName="Reporte" , IsNullable=false )]
      public GXBaseCollection<SdtSDTExpReporteDiario_Reporte> gxTpr_Rptrepcodigocollection
      {
         get {
            if ( gxTv_SdtSDTExpReporteDiario_Rptrepcodigocollection == null )
            {
               // Created on first read with the current context. Later reads return the same list,
               // so items added to it are kept.
               gxTv_SdtSDTExpReporteDiario_Rptrepcodigocollection = new GXBaseCollection<SdtSDTExpReporteDiario_Reporte>( context, "SDTExpReporteDiario.Reporte", "");
            }
            return gxTv_SdtSDTExpReporteDiario_Rptrepcodigocollection ;
         }
         set {
            // A null assignment is accepted, and the next read replaces it with a new empty list.
            gxTv_SdtSDTExpReporteDiario_Rptrepcodigocollection = value;
            SetDirty("Rptrepcodigocollection");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTExpReporteDiario_Email = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTExpReporteDiario_Email ;
      protected GXBaseCollection<SdtSDTExpReporteDiario_Reporte> gxTv_SdtSDTExpReporteDiario_Rptrepcodigocollection=null ;
      #endregion
   }
}
