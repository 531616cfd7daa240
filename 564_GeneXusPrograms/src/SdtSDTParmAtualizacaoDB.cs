/*
 * Holds an integer Acao and a nested SdtSDTParmAtualizacaoDB_Atualizabd object that can be read
 * and written as XML, SOAP and JSON. Each gxTpr_ setter stores into its protected gxTv_ field and
 * reports the change through SetDirty. The nested getter builds its object on first read, using
 * this instance's context. ToJSON writes Acao every time but writes the nested object only once it
 * exists, so JSON built only through the Acao setter has no Atualizabd key.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmAtualizacaoDB")]
   [XmlType(TypeName="SDTParmAtualizacaoDB" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmAtualizacaoDB : GxUserType
   {
      public SdtSDTParmAtualizacaoDB( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Use this constructor when nested objects must get a context, because the lazy getter
      /// passes that context on. The parameterless one leaves the context as the base type holds
      /// it.
      /// </summary>
      public SdtSDTParmAtualizacaoDB( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up the static mapper table, which every instance of this class shares and which is
      /// created on the first call. A key with no entry returns null.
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
         AddObjectProperty("Acao", gxTpr_Acao, false);
         // Atualizabd is left out while the field is still null. Reading gxTpr_Atualizabd even
         // once creates it, and from then on it is always written.
         if ( gxTv_SdtSDTParmAtualizacaoDB_Atualizabd != null )
         {
            AddObjectProperty("Atualizabd", gxTv_SdtSDTParmAtualizacaoDB_Atualizabd, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Acao" )]
      [XmlElement(ElementName="Acao"  )]
      public int gxTpr_Acao
      {
         get {
            return gxTv_SdtSDTParmAtualizacaoDB_Acao ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDB_Acao = value;
            SetDirty("Acao");
         }
      }

      [SoapElement(ElementName="AtualizaBD" )]
      [XmlElement(ElementName="AtualizaBD"  )]
      public SdtSDTParmAtualizacaoDB_Atualizabd gxTpr_Atualizabd
      {
         get {
            if ( gxTv_SdtSDTParmAtualizacaoDB_Atualizabd == null )
            {
               gxTv_SdtSDTParmAtualizacaoDB_Atualizabd = new SdtSDTParmAtualizacaoDB_Atualizabd(context);
            }
            return gxTv_SdtSDTParmAtualizacaoDB_Atualizabd ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDB_Atualizabd = value;
            SetDirty("Atualizabd");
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
      protected int gxTv_SdtSDTParmAtualizacaoDB_Acao ;
      protected SdtSDTParmAtualizacaoDB_Atualizabd gxTv_SdtSDTParmAtualizacaoDB_Atualizabd=null ;
      #endregion
   }
}
