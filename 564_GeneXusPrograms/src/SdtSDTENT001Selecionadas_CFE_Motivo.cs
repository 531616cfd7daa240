/*
 * Holds two text values, EntRchDetalle and EntRchMotivo, which can be written as XML, SOAP or JSON
 * under those element names. Either constructor leaves both strings empty rather than null. Each
 * setter passes its property name to SetDirty. ToJSON reads the same two properties that the
 * serializers use, so renaming one means changing the attributes and the AddObjectProperty key
 * together.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTENT001Selecionadas.CFE.Motivo")]
   [XmlType(TypeName="SDTENT001Selecionadas.CFE.Motivo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTENT001Selecionadas_CFE_Motivo : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a parameterless constructor. This one only blanks the strings and does
      /// not touch context.
      /// </summary>
      public SdtSDTENT001Selecionadas_CFE_Motivo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTENT001Selecionadas_CFE_Motivo_Entrchdetalle = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Motivo_Entrchmotivo = "";
      }

      /// <summary>
      /// The context is stored before initialize runs, so it is already set once the fields are
      /// reset.
      /// </summary>
      public SdtSDTENT001Selecionadas_CFE_Motivo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is private and static, so all instances share it. It is created empty on the
         // first call and nothing here adds entries, so every lookup returns null.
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
      /// includeState is never read. Both properties are always emitted, empty strings included.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EntRchDetalle", gxTpr_Entrchdetalle, false);
         AddObjectProperty("EntRchMotivo", gxTpr_Entrchmotivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EntRchDetalle" )]
      [XmlElement(ElementName="EntRchDetalle"  )]
      public string gxTpr_Entrchdetalle
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Motivo_Entrchdetalle ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Motivo_Entrchdetalle = value;
            SetDirty("Entrchdetalle");
         }
      }

      [SoapElement(ElementName="EntRchMotivo" )]
      [XmlElement(ElementName="EntRchMotivo"  )]
      public string gxTpr_Entrchmotivo
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Motivo_Entrchmotivo ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Motivo_Entrchmotivo = value;
            SetDirty("Entrchmotivo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTENT001Selecionadas_CFE_Motivo_Entrchdetalle = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Motivo_Entrchmotivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTENT001Selecionadas_CFE_Motivo_Entrchdetalle ;
      protected string gxTv_SdtSDTENT001Selecionadas_CFE_Motivo_Entrchmotivo ;
      #endregion
   }
}
