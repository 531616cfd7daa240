/*
 * Root wrapper around one SdtSDTDIG022Entrada_Dados, mapped to the SDTDIG022Entrada element for
 * XML and SOAP and to a Dados key in JSON. Reading gxTpr_Dados creates the child with this
 * object's context when it is absent, while ToJSON checks the field itself, so a wrapper that is
 * never read serializes without Dados.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG022Entrada")]
   [XmlType(TypeName="SDTDIG022Entrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG022Entrada : GxUserType
   {
      public SdtSDTDIG022Entrada( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG022Entrada( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for any key, since the private static mapper is created empty and nothing in
      /// this class fills it.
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
         if ( gxTv_SdtSDTDIG022Entrada_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTDIG022Entrada_Dados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTDIG022Entrada_Dados gxTpr_Dados
      {
         get {
            if ( gxTv_SdtSDTDIG022Entrada_Dados == null )
            {
               gxTv_SdtSDTDIG022Entrada_Dados = new SdtSDTDIG022Entrada_Dados(context);
            }
            return gxTv_SdtSDTDIG022Entrada_Dados ;
         }
         // A null assignment is kept; ToJSON then skips Dados, and the next get replaces it with a
         // new empty record.
         set {
            gxTv_SdtSDTDIG022Entrada_Dados = value;
            SetDirty("Dados");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to set, because the only field already defaults to null.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTDIG022Entrada_Dados gxTv_SdtSDTDIG022Entrada_Dados=null ;
      #endregion
   }
}
