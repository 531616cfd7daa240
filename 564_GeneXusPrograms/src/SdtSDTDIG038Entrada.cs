/*
 * Wraps one nested SdtSDTDIG038Entrada_Dados object under the root element SDTDIG038Entrada for
 * XML, SOAP and JSON exchange. The gxTpr_Dados getter creates the child on first read and hands it
 * this object's context. ToJSON writes it under "Dados" only once that field is non-null. An
 * instance that nobody has read or assigned therefore serializes with no properties.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG038Entrada")]
   [XmlType(TypeName="SDTDIG038Entrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG038Entrada : GxUserType
   {
      public SdtSDTDIG038Entrada( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Only this constructor sets context in the code shown here. The Dados getter later passes
      /// that same context to the child it creates.
      /// </summary>
      public SdtSDTDIG038Entrada( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is static, so every instance shares it. It is created on the first call and
         // never filled here, so the Hashtable lookup finds no key and every call returns null.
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
      /// includeState is not read, so both overloads produce the same output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTDIG038Entrada_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTDIG038Entrada_Dados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTDIG038Entrada_Dados gxTpr_Dados
      {
         get {
            // Reading the property is enough to create an empty child, and ToJSON then emits Dados
            // even though none of its values were set.
            if ( gxTv_SdtSDTDIG038Entrada_Dados == null )
            {
               gxTv_SdtSDTDIG038Entrada_Dados = new SdtSDTDIG038Entrada_Dados(context);
            }
            return gxTv_SdtSDTDIG038Entrada_Dados ;
         }
         set {
            gxTv_SdtSDTDIG038Entrada_Dados = value;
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
      protected SdtSDTDIG038Entrada_Dados gxTv_SdtSDTDIG038Entrada_Dados=null ;
      #endregion
   }
}
