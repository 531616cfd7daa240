/*
 * Pairs a long count with a short code as one item, serialized as SDTCountNotificacoesItem in XML
 * and as JSON under the keys Countnot and NotAcao. Both setters call SetDirty, and both values
 * default to zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCountNotificacoesItem")]
   [XmlType(TypeName="SDTCountNotificacoesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCountNotificacoes_SDTCountNotificacoesItem : GxUserType
   {
      /// <summary>
      /// There are no string fields, so the serialization constructor has nothing to blank.
      /// </summary>
      public SdtSDTCountNotificacoes_SDTCountNotificacoesItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTCountNotificacoes_SDTCountNotificacoesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The first call creates the shared static table. Nothing adds to it here, so every key
      /// returns null.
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
      /// includeState is not read, and both keys are written even when they are zero.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Countnot", gxTpr_Countnot, false);
         AddObjectProperty("NotAcao", gxTpr_Notacao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Countnot is a long, so counts beyond the int range are held without loss.
      /// </summary>
      [SoapElement(ElementName="Countnot" )]
      [XmlElement(ElementName="Countnot"  )]
      public long gxTpr_Countnot
      {
         get {
            return gxTv_SdtSDTCountNotificacoes_SDTCountNotificacoesItem_Countnot ;
         }
         set {
            gxTv_SdtSDTCountNotificacoes_SDTCountNotificacoesItem_Countnot = value;
            SetDirty("Countnot");
         }
      }

      /// <summary>
      /// JSON and XML use "NotAcao", while SetDirty receives "Notacao".
      /// </summary>
      [SoapElement(ElementName="NotAcao" )]
      [XmlElement(ElementName="NotAcao"  )]
      public short gxTpr_Notacao
      {
         get {
            return gxTv_SdtSDTCountNotificacoes_SDTCountNotificacoesItem_Notacao ;
         }
         set {
            gxTv_SdtSDTCountNotificacoes_SDTCountNotificacoesItem_Notacao = value;
            SetDirty("Notacao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset: both fields are value types, so initialize leaves them as they
      /// are.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTCountNotificacoes_SDTCountNotificacoesItem_Countnot ;
      protected short gxTv_SdtSDTCountNotificacoes_SDTCountNotificacoesItem_Notacao ;
      #endregion
   }
}
