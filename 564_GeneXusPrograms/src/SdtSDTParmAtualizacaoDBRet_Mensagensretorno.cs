/*
 * Holds one error entry, a short ErrorCode and a string ErrorDsc, used as the Mensagensretorno
 * branch of SdtSDTParmAtualizacaoDBRet. Both constructors leave ErrorDsc as an empty string: the
 * parameterless one sets it directly and the context one sets it through initialize. A fresh
 * instance therefore writes ErrorDsc as empty text rather than leaving it out. ToJSON always
 * writes both members in the same order, with ErrorCode zero when unset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmAtualizacaoDBRet.Mensagensretorno")]
   [XmlType(TypeName="SDTParmAtualizacaoDBRet.Mensagensretorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmAtualizacaoDBRet_Mensagensretorno : GxUserType
   {
      public SdtSDTParmAtualizacaoDBRet_Mensagensretorno( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno_Errordsc = "";
      }

      public SdtSDTParmAtualizacaoDBRet_Mensagensretorno( IGxContext context )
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
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// ErrorCode is a short, so it holds only values from -32768 to 32767. A wider code from a
      /// caller must be narrowed before it is assigned.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno_Errorcode ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno_Errordsc ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Keeps ErrorDsc non-null, as the parameterless constructor does, so JSON and XML output
         // never meet a null description from a fresh object.
         gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno_Errorcode ;
      protected string gxTv_SdtSDTParmAtualizacaoDBRet_Mensagensretorno_Errordsc ;
      #endregion
   }
}
