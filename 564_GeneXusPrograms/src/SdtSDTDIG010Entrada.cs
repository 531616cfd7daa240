/*
 * Wraps a single SdtSDTDIG010Entrada_Dados object as the root of the SDTDIG010Entrada structure.
 * The wrapper creates it lazily on first read and exposes it under the Dados element to XML, SOAP
 * and JSON output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG010Entrada")]
   [XmlType(TypeName="SDTDIG010Entrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG010Entrada : GxUserType
   {
      public SdtSDTDIG010Entrada( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG010Entrada( IGxContext context )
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
         // Tests the field rather than the property, because reading gxTpr_Dados would create an
         // empty Dados. This way ToJSON leaves Dados out until something has read or assigned it.
         if ( gxTv_SdtSDTDIG010Entrada_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTDIG010Entrada_Dados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTDIG010Entrada_Dados gxTpr_Dados
      {
         get {
            // Lazy creation passes this object's context to the new Dados, whose context
            // constructor then runs its initialize. The instance is kept, so later reads return
            // the same object, and creating it raises no SetDirty.
            if ( gxTv_SdtSDTDIG010Entrada_Dados == null )
            {
               gxTv_SdtSDTDIG010Entrada_Dados = new SdtSDTDIG010Entrada_Dados(context);
            }
            return gxTv_SdtSDTDIG010Entrada_Dados ;
         }
         set {
            gxTv_SdtSDTDIG010Entrada_Dados = value;
            SetDirty("Dados");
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
      /// <summary>
      /// Starts null, so a fresh root carries no Dados until the property is read or set.
      /// </summary>
      protected SdtSDTDIG010Entrada_Dados gxTv_SdtSDTDIG010Entrada_Dados=null ;
      #endregion
   }
}
