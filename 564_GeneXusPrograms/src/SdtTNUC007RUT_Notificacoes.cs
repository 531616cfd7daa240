/*
 * Holds one TNUC007RUT.Notificacoes item (two shorts and one text value) as an
 * XML/SOAP-serializable object that can also write itself to JSON. Each data setter stores its
 * value, sets Modified to 1 and names the member to the base class through SetDirty. Mode,
 * Modified, the _Z values and the _N flag for EmpNotSuporteLink form extra state, emitted only
 * when ToJSON is asked for state, which is the default. Both constructors call initialize so the
 * string fields start as empty text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="TNUC007RUT.Notificacoes")]
   [XmlType(TypeName="TNUC007RUT.Notificacoes" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007RUT_Notificacoes : GxSilentTrnSdt
   {
      public SdtTNUC007RUT_Notificacoes( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Uses the same initialize as the parameterless constructor, so the three string fields are
      /// never null after construction.
      /// </summary>
      public SdtTNUC007RUT_Notificacoes( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      public override void ToJSON( )
      {
         // Same as ToJSON(true), so the default JSON carries Mode, Modified, the three _Z values
         // and the _N flag.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("EmpNotModo", gxTv_SdtTNUC007RUT_Notificacoes_Empnotmodo, false);
         AddObjectProperty("EmpNotSuporteLink", gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink, false);
         AddObjectProperty("EmpNotAcao", gxTv_SdtTNUC007RUT_Notificacoes_Empnotacao, false);
         // With includeState false only EmpNotModo, EmpNotSuporteLink and EmpNotAcao are written.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC007RUT_Notificacoes_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTNUC007RUT_Notificacoes_Modified, false);
            AddObjectProperty("EmpNotModo_Z", gxTv_SdtTNUC007RUT_Notificacoes_Empnotmodo_Z, false);
            AddObjectProperty("EmpNotSuporteLink_Z", gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink_Z, false);
            AddObjectProperty("EmpNotAcao_Z", gxTv_SdtTNUC007RUT_Notificacoes_Empnotacao_Z, false);
            AddObjectProperty("EmpNotSuporteLink_N", gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="EmpNotModo" )]
      [XmlElement(ElementName="EmpNotModo"  )]
      public short gxTpr_Empnotmodo
      {
         get {
            return gxTv_SdtTNUC007RUT_Notificacoes_Empnotmodo ;
         }
         set {
            // Example: assigning 2 sets the field to 2, sets Modified to 1 and marks "Empnotmodo"
            // dirty; setting it back to 0 later does not lower Modified.
            gxTv_SdtTNUC007RUT_Notificacoes_Modified = 1;
            gxTv_SdtTNUC007RUT_Notificacoes_Empnotmodo = value;
            SetDirty("Empnotmodo");
         }
      }

      [SoapElement(ElementName="EmpNotSuporteLink" )]
      [XmlElement(ElementName="EmpNotSuporteLink"  )]
      public string gxTpr_Empnotsuportelink
      {
         get {
            return gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink ;
         }
         set {
            // Every text assignment resets _N to 0, even an empty string; if _N was set to 1
            // first, assigning the text afterwards undoes it, so set _N last to keep it at 1.
            gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink_N = 0;
            gxTv_SdtTNUC007RUT_Notificacoes_Modified = 1;
            gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink = value;
            SetDirty("Empnotsuportelink");
         }
      }

      [SoapElement(ElementName="EmpNotAcao" )]
      [XmlElement(ElementName="EmpNotAcao"  )]
      public short gxTpr_Empnotacao
      {
         get {
            return gxTv_SdtTNUC007RUT_Notificacoes_Empnotacao ;
         }
         set {
            gxTv_SdtTNUC007RUT_Notificacoes_Modified = 1;
            gxTv_SdtTNUC007RUT_Notificacoes_Empnotacao = value;
            SetDirty("Empnotacao");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007RUT_Notificacoes_Mode ;
         }
         set {
            // Stored as given, with no Modified change and no SetDirty call.
            gxTv_SdtTNUC007RUT_Notificacoes_Mode = value;
         }
      }

      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTNUC007RUT_Notificacoes_Modified ;
         }
         set {
            // The only member that can return Modified to 0; the data setters only raise it.
            gxTv_SdtTNUC007RUT_Notificacoes_Modified = value;
         }
      }

      [SoapElement(ElementName="EmpNotModo_Z" )]
      [XmlElement(ElementName="EmpNotModo_Z"  )]
      public short gxTpr_Empnotmodo_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Notificacoes_Empnotmodo_Z ;
         }
         set {
            // Like the other _Z setters, this only stores the value; nothing in the data setters
            // copies into the _Z fields.
            gxTv_SdtTNUC007RUT_Notificacoes_Empnotmodo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpNotSuporteLink_Z" )]
      [XmlElement(ElementName="EmpNotSuporteLink_Z"  )]
      public string gxTpr_Empnotsuportelink_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink_Z = value;
         }
      }

      [SoapElement(ElementName="EmpNotAcao_Z" )]
      [XmlElement(ElementName="EmpNotAcao_Z"  )]
      public short gxTpr_Empnotacao_Z
      {
         get {
            return gxTv_SdtTNUC007RUT_Notificacoes_Empnotacao_Z ;
         }
         set {
            gxTv_SdtTNUC007RUT_Notificacoes_Empnotacao_Z = value;
         }
      }

      [SoapElement(ElementName="EmpNotSuporteLink_N" )]
      [XmlElement(ElementName="EmpNotSuporteLink_N"  )]
      public short gxTpr_Empnotsuportelink_N
      {
         get {
            return gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink_N ;
         }
         set {
            gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink_N = value;
            // Marks itself dirty through SetDirty but, unlike the data setters, leaves Modified
            // unchanged.
            SetDirty("Empnotsuportelink_N");
         }
      }

      #endregion

      #region Initialization
      public void initialize( )
      {
         // Only the string fields need starting values; empty text keeps JSON and XML output free
         // of null, while the short fields default to 0.
         gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink = "";
         gxTv_SdtTNUC007RUT_Notificacoes_Mode = "";
         gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected short gxTv_SdtTNUC007RUT_Notificacoes_Empnotmodo ;
      protected string gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink ;
      protected short gxTv_SdtTNUC007RUT_Notificacoes_Empnotacao ;
      protected string gxTv_SdtTNUC007RUT_Notificacoes_Mode ;
      protected short gxTv_SdtTNUC007RUT_Notificacoes_Modified ;
      protected short gxTv_SdtTNUC007RUT_Notificacoes_Empnotmodo_Z ;
      protected string gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink_Z ;
      protected short gxTv_SdtTNUC007RUT_Notificacoes_Empnotacao_Z ;
      protected short gxTv_SdtTNUC007RUT_Notificacoes_Empnotsuportelink_N ;
      #endregion
   }
}
