/*
 * Carries one long value, EmpCodigo, which is serialized as the XML element of that name and added
 * to JSON by ToJSON. Its setter passes the change to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG014Entrada.Dados")]
   [XmlType(TypeName="SDTDIG014Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG014Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer. EmpCodigo keeps its default of 0 until deserialization sets it.
      /// </summary>
      public SdtSDTDIG014Entrada_Dados( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIG014Entrada_Dados( IGxContext context )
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
         // Always added, so a value that was never set goes out as 0, the default for long.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG014Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG014Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There are no string or reference fields here, so nothing needs resetting.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDIG014Entrada_Dados_Empcodigo ;
      #endregion
   }
}
