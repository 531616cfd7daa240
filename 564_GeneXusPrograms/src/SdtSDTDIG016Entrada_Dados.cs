/*
 * Holds three values, EmpCodigo and EmpMeiPagCodigo as longs and EmpMeiPagDescricao as a string,
 * under the XML type SDTDIG016Entrada.Dados. Both constructors leave the string at "", so it is
 * never null until a caller assigns null, while the longs start at 0. Every setter stores its
 * value and passes a fixed key to SetDirty. ToJSON always writes all three entries, including zero
 * and empty values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG016Entrada.Dados")]
   [XmlType(TypeName="SDTDIG016Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG016Entrada_Dados : GxUserType
   {
      public SdtSDTDIG016Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG016Entrada_Dados_Empmeipagdescricao = "";
      }

      /// <summary>
      /// Runs initialize after storing context, and initialize sets the description to "", the same
      /// default the parameterless constructor gives.
      /// </summary>
      public SdtSDTDIG016Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Hashtable returns null for a missing key, and this class never puts anything into the
      /// static mapper, so every lookup returns null. The table is created on the first call and
      /// then shared by all instances.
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
         AddObjectProperty("EmpMeiPagCodigo", gxTpr_Empmeipagcodigo, false);
         AddObjectProperty("EmpMeiPagDescricao", gxTpr_Empmeipagdescricao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG016Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG016Entrada_Dados_Empcodigo = value;
            // The dirty key "Empcodigo" differs in case from the XML and JSON name EmpCodigo, so
            // code that checks dirty keys must use this spelling.
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpMeiPagCodigo" )]
      [XmlElement(ElementName="EmpMeiPagCodigo"  )]
      public long gxTpr_Empmeipagcodigo
      {
         get {
            return gxTv_SdtSDTDIG016Entrada_Dados_Empmeipagcodigo ;
         }
         set {
            gxTv_SdtSDTDIG016Entrada_Dados_Empmeipagcodigo = value;
            SetDirty("Empmeipagcodigo");
         }
      }

      [SoapElement(ElementName="EmpMeiPagDescricao" )]
      [XmlElement(ElementName="EmpMeiPagDescricao"  )]
      public string gxTpr_Empmeipagdescricao
      {
         get {
            return gxTv_SdtSDTDIG016Entrada_Dados_Empmeipagdescricao ;
         }
         set {
            gxTv_SdtSDTDIG016Entrada_Dados_Empmeipagdescricao = value;
            SetDirty("Empmeipagdescricao");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG016Entrada_Dados_Empmeipagdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDIG016Entrada_Dados_Empcodigo ;
      protected long gxTv_SdtSDTDIG016Entrada_Dados_Empmeipagcodigo ;
      protected string gxTv_SdtSDTDIG016Entrada_Dados_Empmeipagdescricao ;
      #endregion
   }
}
