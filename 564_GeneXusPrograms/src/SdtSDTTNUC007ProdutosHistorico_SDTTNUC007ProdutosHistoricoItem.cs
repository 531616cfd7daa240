/*
 * Single history entry with ten values. EmpCodigo, EmpHistModComercial, EmpHistSeq and
 * EmpHistUsrCodigo are longs; EmpHistAcao, EmpHistAmbiente, EmpHistStatusLicenca and
 * EmpHistSucStatus are shorts; EmpHistChaveParceiro is a string and EmpHistDataHora is a
 * timestamp. The timestamp is held as a DateTime and reaches XML only through a string twin,
 * because the DateTime property carries XmlIgnore. DateTime.MinValue stands for an absent
 * timestamp there and comes out as a nil element. ToJSON writes every field in alphabetical key
 * order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTNUC007ProdutosHistoricoItem")]
   [XmlType(TypeName="SDTTNUC007ProdutosHistoricoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem : GxUserType
   {
      /// <summary>
      /// Only the EmpHistChaveParceiro string is set here. The timestamp still starts at
      /// DateTime.MinValue because that is default(DateTime), so both constructors produce the same
      /// starting state.
      /// </summary>
      public SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistchaveparceiro = "";
      }

      /// <summary>
      /// The context constructor stores the context first and then runs initialize, which sets the
      /// same two fields.
      /// </summary>
      public SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem( IGxContext context )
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
         // The shared static mapper is never filled in this class, so every lookup returns null.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpHistAcao", gxTpr_Emphistacao, false);
         AddObjectProperty("EmpHistAmbiente", gxTpr_Emphistambiente, false);
         AddObjectProperty("EmpHistChaveParceiro", gxTpr_Emphistchaveparceiro, false);
         // The timestamp is turned into text with TToC2 before writing. MinValue is passed through
         // here rather than turned into null, unlike in the XML twin.
         AddObjectProperty("EmpHistDataHora", DateTimeUtil.TToC2( gxTpr_Emphistdatahora), false);
         AddObjectProperty("EmpHistModComercial", gxTpr_Emphistmodcomercial, false);
         AddObjectProperty("EmpHistSeq", gxTpr_Emphistseq, false);
         AddObjectProperty("EmpHistStatusLicenca", gxTpr_Emphiststatuslicenca, false);
         AddObjectProperty("EmpHistSucStatus", gxTpr_Emphistsucstatus, false);
         AddObjectProperty("EmpHistUsrCodigo", gxTpr_Emphistusrcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpHistAcao" )]
      [XmlElement(ElementName="EmpHistAcao"  )]
      public short gxTpr_Emphistacao
      {
         get {
            return gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistacao ;
         }
         set {
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistacao = value;
            SetDirty("Emphistacao");
         }
      }

      [SoapElement(ElementName="EmpHistAmbiente" )]
      [XmlElement(ElementName="EmpHistAmbiente"  )]
      public short gxTpr_Emphistambiente
      {
         get {
            return gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistambiente ;
         }
         set {
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistambiente = value;
            SetDirty("Emphistambiente");
         }
      }

      [SoapElement(ElementName="EmpHistChaveParceiro" )]
      [XmlElement(ElementName="EmpHistChaveParceiro"  )]
      public string gxTpr_Emphistchaveparceiro
      {
         get {
            return gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistchaveparceiro ;
         }
         set {
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistchaveparceiro = value;
            SetDirty("Emphistchaveparceiro");
         }
      }

      [SoapElement(ElementName="EmpHistDataHora" )]
      [XmlElement(ElementName="EmpHistDataHora" , IsNullable=true )]
      public string gxTpr_Emphistdatahora_Nullable
      {
         get {
            // Example: for a new item this field is DateTime.MinValue, so the getter returns null
            // and the element is written as nil. Any other value is formatted through
            // GxDatetimeString.
            if ( gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistdatahora == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistdatahora).value ;
         }
         set {
            // The XML path parses the text with CToT2 and stores it directly, without calling
            // SetDirty, so deserialised timestamps are not reported as changed.
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistdatahora = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Emphistdatahora
      {
         get {
            return gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistdatahora ;
         }
         set {
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistdatahora = value;
            SetDirty("Emphistdatahora");
         }
      }

      [SoapElement(ElementName="EmpHistModComercial" )]
      [XmlElement(ElementName="EmpHistModComercial"  )]
      public long gxTpr_Emphistmodcomercial
      {
         get {
            return gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistmodcomercial ;
         }
         set {
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistmodcomercial = value;
            SetDirty("Emphistmodcomercial");
         }
      }

      [SoapElement(ElementName="EmpHistSeq" )]
      [XmlElement(ElementName="EmpHistSeq"  )]
      public long gxTpr_Emphistseq
      {
         get {
            return gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistseq ;
         }
         set {
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistseq = value;
            SetDirty("Emphistseq");
         }
      }

      [SoapElement(ElementName="EmpHistStatusLicenca" )]
      [XmlElement(ElementName="EmpHistStatusLicenca"  )]
      public short gxTpr_Emphiststatuslicenca
      {
         get {
            return gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphiststatuslicenca ;
         }
         set {
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphiststatuslicenca = value;
            SetDirty("Emphiststatuslicenca");
         }
      }

      [SoapElement(ElementName="EmpHistSucStatus" )]
      [XmlElement(ElementName="EmpHistSucStatus"  )]
      public short gxTpr_Emphistsucstatus
      {
         get {
            return gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistsucstatus ;
         }
         set {
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistsucstatus = value;
            SetDirty("Emphistsucstatus");
         }
      }

      [SoapElement(ElementName="EmpHistUsrCodigo" )]
      [XmlElement(ElementName="EmpHistUsrCodigo"  )]
      public long gxTpr_Emphistusrcodigo
      {
         get {
            return gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistusrcodigo ;
         }
         set {
            gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistusrcodigo = value;
            SetDirty("Emphistusrcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string and the timestamp are reset. Numeric fields are left as they are, so
      /// calling this on a used instance does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistchaveparceiro = "";
         gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistdatahora = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by all instances of this type.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Empcodigo ;
      protected short gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistacao ;
      protected short gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistambiente ;
      protected string gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistchaveparceiro ;
      protected DateTime gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistdatahora ;
      protected long gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistmodcomercial ;
      protected long gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistseq ;
      protected short gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphiststatuslicenca ;
      protected short gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistsucstatus ;
      protected long gxTv_SdtSDTTNUC007ProdutosHistorico_SDTTNUC007ProdutosHistoricoItem_Emphistusrcodigo ;
      #endregion
   }
}
