/*
 * Input data whose only member is a nested SdtSDTDig001Saida object, the same type that
 * SdtSDTDIG013Entrada_Dados also carries. The object is created on first read of
 * gxTpr_Sdtdig001saida, using the context given to the constructor. ToJSON emits it only when it
 * already exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG015Entrada.Dados")]
   [XmlType(TypeName="SDTDIG015Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG015Entrada_Dados : GxUserType
   {
      /// <summary>
      /// This constructor assigns no context, so the nested object is still built lazily, but with
      /// whatever context the base class holds.
      /// </summary>
      public SdtSDTDIG015Entrada_Dados( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG015Entrada_Dados( IGxContext context )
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
         // Tests the field, not the property, so an unset object is left out rather than created
         // empty.
         if ( gxTv_SdtSDTDIG015Entrada_Dados_Sdtdig001saida != null )
         {
            AddObjectProperty("SDTDig001Saida", gxTv_SdtSDTDIG015Entrada_Dados_Sdtdig001saida, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="SDTDig001Saida" )]
      [XmlElement(ElementName="SDTDig001Saida"  )]
      public SdtSDTDig001Saida gxTpr_Sdtdig001saida
      {
         get {
            if ( gxTv_SdtSDTDIG015Entrada_Dados_Sdtdig001saida == null )
            {
               gxTv_SdtSDTDIG015Entrada_Dados_Sdtdig001saida = new SdtSDTDig001Saida(context);
            }
            return gxTv_SdtSDTDIG015Entrada_Dados_Sdtdig001saida ;
         }
         // Assigning null is allowed. The next read of the property then creates a fresh empty
         // object.
         set {
            gxTv_SdtSDTDIG015Entrada_Dados_Sdtdig001saida = value;
            SetDirty("Sdtdig001saida");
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
      protected SdtSDTDig001Saida gxTv_SdtSDTDIG015Entrada_Dados_Sdtdig001saida=null ;
      #endregion
   }
}
