/*
 * Carries a long EmpCodigo and a string EmpRuc as the SDTDIG038Entrada.Dados element, nested under
 * SdtSDTDIG038Entrada. Each setter stores the value and passes a name to SetDirty. ToJSON always
 * writes both properties, so an untouched object emits EmpCodigo 0 and an empty EmpRuc; after
 * setting gxTpr_Empcodigo = 5 it emits 5 and still "".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG038Entrada.Dados")]
   [XmlType(TypeName="SDTDIG038Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG038Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Both constructor paths leave EmpRuc as "" rather than null. The getter therefore returns a
      /// non-null string until a caller assigns null.
      /// </summary>
      public SdtSDTDIG038Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG038Entrada_Dados_Empruc = "";
      }

      public SdtSDTDIG038Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// This is the same static, never-filled mapper as in the other types, so every lookup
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG038Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG038Entrada_Dados_Empcodigo = value;
            // The name passed to SetDirty is "Empcodigo", which differs in case from the element
            // name "EmpCodigo". Code that matches dirty names must use this spelling.
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDIG038Entrada_Dados_Empruc ;
         }
         set {
            gxTv_SdtSDTDIG038Entrada_Dados_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG038Entrada_Dados_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Defaults to 0. There is no range or sign check, so any 64-bit value passes through
      /// unchanged.
      /// </summary>
      protected long gxTv_SdtSDTDIG038Entrada_Dados_Empcodigo ;
      protected string gxTv_SdtSDTDIG038Entrada_Dados_Empruc ;
      #endregion
   }
}
