/*
 * Holds one MeiosPagamento row, a description string and a long code, in a form that XmlSerializer
 * and ToJSON can write out. Each data setter sets Modified to 1, stores the value and calls
 * SetDirty with the lower-case name. Mode, Modified and the two _Z values only assign. ToJSON
 * writes the description and the code, and with includeState it also writes Mode, Modified and
 * both _Z values. Neither field has an _N flag.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Serialized under the element name TNUC007.MeiosPagamento with an empty namespace.
   /// </summary>
   [XmlRoot(ElementName="TNUC007.MeiosPagamento")]
   [XmlType(TypeName="TNUC007.MeiosPagamento" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007_MeiosPagamento : GxSilentTrnSdt
   {
      public SdtTNUC007_MeiosPagamento( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Hands the context to the base before initialize sets the string defaults.
      /// </summary>
      public SdtTNUC007_MeiosPagamento( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      /// <summary>
      /// The parameterless overload passes true, so Mode, Modified and both _Z values are always
      /// written.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("EmpMeiPagDescricao", gxTv_SdtTNUC007_MeiosPagamento_Empmeipagdescricao, false);
         AddObjectProperty("EmpMeiPagCodigo", gxTv_SdtTNUC007_MeiosPagamento_Empmeipagcodigo, false);
         // With includeState false the output holds only EmpMeiPagDescricao and EmpMeiPagCodigo.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC007_MeiosPagamento_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC007_MeiosPagamento_Modified, false);
            AddObjectProperty("EmpMeiPagDescricao_Z", gxTv_SdtTNUC007_MeiosPagamento_Empmeipagdescricao_Z, false);
            AddObjectProperty("EmpMeiPagCodigo_Z", gxTv_SdtTNUC007_MeiosPagamento_Empmeipagcodigo_Z, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="EmpMeiPagDescricao" )]
      [XmlElement(ElementName="EmpMeiPagDescricao"  )]
      public string gxTpr_Empmeipagdescricao
      {
         get {
            return gxTv_SdtTNUC007_MeiosPagamento_Empmeipagdescricao ;
         }
         set {
            // Modified is raised before the value is stored. Only the gxTpr_Modified setter sets
            // it back.
            gxTv_SdtTNUC007_MeiosPagamento_Modified = 1;
            gxTv_SdtTNUC007_MeiosPagamento_Empmeipagdescricao = value;
            SetDirty("Empmeipagdescricao");
         }
      }

      [SoapElement(ElementName="EmpMeiPagCodigo" )]
      [XmlElement(ElementName="EmpMeiPagCodigo"  )]
      public long gxTpr_Empmeipagcodigo
      {
         get {
            return gxTv_SdtTNUC007_MeiosPagamento_Empmeipagcodigo ;
         }
         set {
            // For example, setting the code to 12 on a new object moves Modified from 0 to 1 and
            // records Empmeipagcodigo as dirty, while the description keeps its empty default.
            gxTv_SdtTNUC007_MeiosPagamento_Modified = 1;
            gxTv_SdtTNUC007_MeiosPagamento_Empmeipagcodigo = value;
            SetDirty("Empmeipagcodigo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007_MeiosPagamento_Mode ;
         }
         set {
            // Mode is plain state: assigning it changes neither Modified nor the dirty names.
            gxTv_SdtTNUC007_MeiosPagamento_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC007_MeiosPagamento_Modified ;
         }
         set {
            gxTv_SdtTNUC007_MeiosPagamento_Modified = value;
         }
      }

      [SoapElement(ElementName="EmpMeiPagDescricao_Z" )]
      [XmlElement(ElementName="EmpMeiPagDescricao_Z"  )]
      public string gxTpr_Empmeipagdescricao_Z
      {
         get {
            return gxTv_SdtTNUC007_MeiosPagamento_Empmeipagdescricao_Z ;
         }
         set {
            gxTv_SdtTNUC007_MeiosPagamento_Empmeipagdescricao_Z = value;
         }
      }

      [SoapElement(ElementName="EmpMeiPagCodigo_Z" )]
      [XmlElement(ElementName="EmpMeiPagCodigo_Z"  )]
      public long gxTpr_Empmeipagcodigo_Z
      {
         get {
            return gxTv_SdtTNUC007_MeiosPagamento_Empmeipagcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC007_MeiosPagamento_Empmeipagcodigo_Z = value;
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// The code, its _Z copy and Modified stay at their field default of 0. The strings start
      /// empty rather than null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC007_MeiosPagamento_Empmeipagdescricao = "";
         gxTv_SdtTNUC007_MeiosPagamento_Mode = "";
         gxTv_SdtTNUC007_MeiosPagamento_Empmeipagdescricao_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// All fields are protected, so derived code can change them without raising Modified.
      /// </summary>
      protected string gxTv_SdtTNUC007_MeiosPagamento_Empmeipagdescricao ;
      protected long gxTv_SdtTNUC007_MeiosPagamento_Empmeipagcodigo ;
      protected string gxTv_SdtTNUC007_MeiosPagamento_Mode ;
      protected short gxTv_SdtTNUC007_MeiosPagamento_Modified ;
      protected string gxTv_SdtTNUC007_MeiosPagamento_Empmeipagdescricao_Z ;
      protected long gxTv_SdtTNUC007_MeiosPagamento_Empmeipagcodigo_Z ;
      #endregion
   }
}
