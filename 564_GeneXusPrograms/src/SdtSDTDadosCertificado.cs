/*
 * Groups certificate data into three parts, Infoemissor, Infogerais and Inforequerente, each its
 * own GxUserType object held by reference. Each part is created on the first read of its property
 * with this object's context, so callers can chain calls such as gxTpr_Infogerais.gxTpr_Algorithm
 * without null checks. ToJSON reads the backing fields instead, so a part that was never read or
 * assigned is left out of the JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosCertificado")]
   [XmlType(TypeName="SDTDadosCertificado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosCertificado : GxUserType
   {
      public SdtSDTDadosCertificado( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context that the getters pass to each part they create. initialize has nothing
      /// to reset, since all three parts start null.
      /// </summary>
      public SdtSDTDadosCertificado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private map is never filled here, so every name maps to null.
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
         // Each key is written only when its part exists. The includeState flag is not read.
         if ( gxTv_SdtSDTDadosCertificado_Infoemissor != null )
         {
            AddObjectProperty("Infoemissor", gxTv_SdtSDTDadosCertificado_Infoemissor, false);
         }
         if ( gxTv_SdtSDTDadosCertificado_Infogerais != null )
         {
            AddObjectProperty("Infogerais", gxTv_SdtSDTDadosCertificado_Infogerais, false);
         }
         if ( gxTv_SdtSDTDadosCertificado_Inforequerente != null )
         {
            AddObjectProperty("Inforequerente", gxTv_SdtSDTDadosCertificado_Inforequerente, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Infoemissor" )]
      [XmlElement(ElementName="Infoemissor"  )]
      public SdtSDTDadosCertificado_Infoemissor gxTpr_Infoemissor
      {
         get {
            if ( gxTv_SdtSDTDadosCertificado_Infoemissor == null )
            {
               // This is the path by which SdtSDTDadosCertificado_Infoemissor gets its context
               // constructor called, with this object's context.
               gxTv_SdtSDTDadosCertificado_Infoemissor = new SdtSDTDadosCertificado_Infoemissor(context);
            }
            return gxTv_SdtSDTDadosCertificado_Infoemissor ;
         }
         // Null is allowed. It drops the key from ToJSON until the next read creates a new empty
         // part.
         set {
            gxTv_SdtSDTDadosCertificado_Infoemissor = value;
            SetDirty("Infoemissor");
         }
      }

      [SoapElement(ElementName="Infogerais" )]
      [XmlElement(ElementName="Infogerais"  )]
      public SdtSDTDadosCertificado_Infogerais gxTpr_Infogerais
      {
         get {
            if ( gxTv_SdtSDTDadosCertificado_Infogerais == null )
            {
               gxTv_SdtSDTDadosCertificado_Infogerais = new SdtSDTDadosCertificado_Infogerais(context);
            }
            return gxTv_SdtSDTDadosCertificado_Infogerais ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Infogerais = value;
            SetDirty("Infogerais");
         }
      }

      [SoapElement(ElementName="Inforequerente" )]
      [XmlElement(ElementName="Inforequerente"  )]
      public SdtSDTDadosCertificado_Inforequerente gxTpr_Inforequerente
      {
         get {
            if ( gxTv_SdtSDTDadosCertificado_Inforequerente == null )
            {
               gxTv_SdtSDTDadosCertificado_Inforequerente = new SdtSDTDadosCertificado_Inforequerente(context);
            }
            return gxTv_SdtSDTDadosCertificado_Inforequerente ;
         }
         set {
            gxTv_SdtSDTDadosCertificado_Inforequerente = value;
            SetDirty("Inforequerente");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTDadosCertificado_Infoemissor gxTv_SdtSDTDadosCertificado_Infoemissor=null ;
      protected SdtSDTDadosCertificado_Infogerais gxTv_SdtSDTDadosCertificado_Infogerais=null ;
      protected SdtSDTDadosCertificado_Inforequerente gxTv_SdtSDTDadosCertificado_Inforequerente=null ;
      #endregion
   }
}
