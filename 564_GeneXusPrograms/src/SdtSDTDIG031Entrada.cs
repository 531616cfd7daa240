/*
 * Wraps a single SdtSDTDIG031Entrada_Dados child as the root object for XML, SOAP and JSON
 * exchange. Callers build it with a context and reach the child through gxTpr_Dados, which creates
 * the child on first read. ToJSON then adds the child under the key "Dados" only once it exists.
 * The static mapper table is shared by every instance of this class.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG031Entrada")]
   [XmlType(TypeName="SDTDIG031Entrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG031Entrada : GxUserType
   {
      public SdtSDTDIG031Entrada( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize so that a child created later by the gxTpr_Dados
      /// getter receives it.
      /// </summary>
      public SdtSDTDIG031Entrada( IGxContext context )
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
         // A name with no entry in the table yields null from the Hashtable indexer, so the cast
         // returns null.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTDIG031Entrada_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTDIG031Entrada_Dados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTDIG031Entrada_Dados gxTpr_Dados
      {
         get {
            if ( gxTv_SdtSDTDIG031Entrada_Dados == null )
            {
               gxTv_SdtSDTDIG031Entrada_Dados = new SdtSDTDIG031Entrada_Dados(context);
            }
            return gxTv_SdtSDTDIG031Entrada_Dados ;
         }
         set {
            gxTv_SdtSDTDIG031Entrada_Dados = value;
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
      protected SdtSDTDIG031Entrada_Dados gxTv_SdtSDTDIG031Entrada_Dados=null ;
      #endregion
   }
}
