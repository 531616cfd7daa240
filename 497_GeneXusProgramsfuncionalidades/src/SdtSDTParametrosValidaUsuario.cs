/*
 * Holds two short values, LimiteDiasLiberacaoUsuario and LimiteDiasConfirmacaoUsuario, as a
 * structured type that can be written as XML, SOAP or JSON under those exact names. Callers assign
 * each value through its gxTpr_ property. The setter stores the value in a protected field and
 * then calls SetDirty with the field's name. ToJSON reads the values back through the same
 * getters. A value that is never set stays 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Presentation;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils ;
using System.Xml;
using System.ServiceModel;
namespace GeneXus.Programs.funcionalidades
{
   [XmlRoot(ElementName = "SDTParametrosValidaUsuario")]
   [XmlType(TypeName =  "SDTParametrosValidaUsuario" , Namespace = "" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSDTParametrosValidaUsuario : GxUserType
   {
      public SdtSDTParametrosValidaUsuario( )
      {
      }

      /// <summary>
      /// Stores the context before initialize runs. initialize is empty here, so apart from the
      /// context this builds the same object as the parameterless constructor.
      /// </summary>
      public SdtSDTParametrosValidaUsuario( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// One table shared by all instances. It is created empty on the first JsonMap call and this
      /// class never adds to it, so every lookup returns null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// The includeState flag has no effect. Both keys are always written, with
      /// LimiteDiasLiberacaoUsuario first.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("LimiteDiasLiberacaoUsuario", gxTpr_Limitediasliberacaousuario, false);
         AddObjectProperty("LimiteDiasConfirmacaoUsuario", gxTpr_Limitediasconfirmacaousuario, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "LimiteDiasLiberacaoUsuario" )]
      [XmlElement(ElementName = "LimiteDiasLiberacaoUsuario"   )]
      public short gxTpr_Limitediasliberacaousuario
      {
         get {
            return gxTv_SdtSDTParametrosValidaUsuario_Limitediasliberacaousuario ;
         }

         // The store comes before SetDirty, so the recorded change always matches the value now
         // held.
         set {
            gxTv_SdtSDTParametrosValidaUsuario_Limitediasliberacaousuario = value;
            SetDirty("Limitediasliberacaousuario");
         }
      }

      [SoapElement(ElementName = "LimiteDiasConfirmacaoUsuario" )]
      [XmlElement(ElementName = "LimiteDiasConfirmacaoUsuario"   )]
      public short gxTpr_Limitediasconfirmacaousuario
      {
         get {
            return gxTv_SdtSDTParametrosValidaUsuario_Limitediasconfirmacaousuario ;
         }

         set {
            gxTv_SdtSDTParametrosValidaUsuario_Limitediasconfirmacaousuario = value;
            SetDirty("Limitediasconfirmacaousuario");
         }
      }

      #endregion

      /// <summary>
      /// No setup work; fields already default to 0 without it.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #region Private Variables

      protected short gxTv_SdtSDTParametrosValidaUsuario_Limitediasliberacaousuario ;
      protected short gxTv_SdtSDTParametrosValidaUsuario_Limitediasconfirmacaousuario ;
      #endregion
   }
}
