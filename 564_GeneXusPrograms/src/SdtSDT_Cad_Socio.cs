/*
 * Wraps a single SDT.Cad.Socio.Socio object under the SDT.Cad.Socio root element. The inner object
 * is created on the first read of gxTpr_Socio, and ToJSON writes it only when that field is set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Cad.Socio")]
   [XmlType(TypeName="SDT.Cad.Socio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Cad_Socio : GxUserType
   {
      public SdtSDT_Cad_Socio( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_Cad_Socio( IGxContext context )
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
         // Checks the field so that an untouched wrapper emits no Socio key, rather than an empty
         // object built by the getter.
         if ( gxTv_SdtSDT_Cad_Socio_Socio != null )
         {
            AddObjectProperty("Socio", gxTv_SdtSDT_Cad_Socio_Socio, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Socio" )]
      [XmlElement(ElementName="Socio"  )]
      public SdtSDT_Cad_Socio_Socio gxTpr_Socio
      {
         get {
            // The first read builds the inner object with this instance's context, and later reads
            // return that same object.
            if ( gxTv_SdtSDT_Cad_Socio_Socio == null )
            {
               gxTv_SdtSDT_Cad_Socio_Socio = new SdtSDT_Cad_Socio_Socio(context);
            }
            return gxTv_SdtSDT_Cad_Socio_Socio ;
         }
         set {
            gxTv_SdtSDT_Cad_Socio_Socio = value;
            SetDirty("Socio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty because the only field is the lazily created Socio object.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDT_Cad_Socio_Socio gxTv_SdtSDT_Cad_Socio_Socio=null ;
      #endregion
   }
}
