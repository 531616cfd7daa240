/*
 * Holds a partner's dashboard totals as a serializable GeneXus user type, with SDT.KPIS.dash as
 * its XML root and type name. It has a name, two long counts, a decimal amount and a short count.
 * Setters assign the value and pass the property name to SetDirty. ToJSON adds all five properties
 * in the same order whatever their values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.KPIS.dash")]
   [XmlType(TypeName="SDT.KPIS.dash" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_KPIS_dash : GxUserType
   {
      /// <summary>
      /// Only Nomeparceiro needs a starting value; the totals default to 0.
      /// </summary>
      public SdtSDT_KPIS_dash( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_KPIS_dash_Nomeparceiro = "";
      }

      public SdtSDT_KPIS_dash( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Because mapper is created empty and never filled in this class, every non-null key maps to
      /// null.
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

      /// <summary>
      /// Every property is added unconditionally, so a fresh object serializes as an empty name
      /// followed by four zeros.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Nomeparceiro", gxTpr_Nomeparceiro, false);
         AddObjectProperty("Qtdempresasparceiro", gxTpr_Qtdempresasparceiro, false);
         AddObjectProperty("Totalemissoes", gxTpr_Totalemissoes, false);
         AddObjectProperty("Totalfaturado", gxTpr_Totalfaturado, false);
         AddObjectProperty("Totalrecebidos", gxTpr_Totalrecebidos, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Nomeparceiro" )]
      [XmlElement(ElementName="Nomeparceiro"  )]
      public string gxTpr_Nomeparceiro
      {
         get {
            return gxTv_SdtSDT_KPIS_dash_Nomeparceiro ;
         }
         set {
            gxTv_SdtSDT_KPIS_dash_Nomeparceiro = value;
            SetDirty("Nomeparceiro");
         }
      }

      [SoapElement(ElementName="Qtdempresasparceiro" )]
      [XmlElement(ElementName="Qtdempresasparceiro"  )]
      public long gxTpr_Qtdempresasparceiro
      {
         get {
            return gxTv_SdtSDT_KPIS_dash_Qtdempresasparceiro ;
         }
         set {
            gxTv_SdtSDT_KPIS_dash_Qtdempresasparceiro = value;
            SetDirty("Qtdempresasparceiro");
         }
      }

      [SoapElement(ElementName="Totalemissoes" )]
      [XmlElement(ElementName="Totalemissoes"  )]
      public long gxTpr_Totalemissoes
      {
         get {
            return gxTv_SdtSDT_KPIS_dash_Totalemissoes ;
         }
         set {
            gxTv_SdtSDT_KPIS_dash_Totalemissoes = value;
            SetDirty("Totalemissoes");
         }
      }

      /// <summary>
      /// Totalfaturado is a decimal, so amounts keep exact base-10 fractions such as 10.10 instead
      /// of binary approximations.
      /// </summary>
      [SoapElement(ElementName="Totalfaturado" )]
      [XmlElement(ElementName="Totalfaturado"  )]
      public decimal gxTpr_Totalfaturado
      {
         get {
            return gxTv_SdtSDT_KPIS_dash_Totalfaturado ;
         }
         set {
            gxTv_SdtSDT_KPIS_dash_Totalfaturado = value;
            SetDirty("Totalfaturado");
         }
      }

      /// <summary>
      /// Totalrecebidos is a short, capped at 32767, while Totalemissoes and Qtdempresasparceiro
      /// are long. Assigning a long here needs an explicit cast, and in an unchecked context 32768
      /// wraps to -32768.
      /// </summary>
      [SoapElement(ElementName="Totalrecebidos" )]
      [XmlElement(ElementName="Totalrecebidos"  )]
      public short gxTpr_Totalrecebidos
      {
         get {
            return gxTv_SdtSDT_KPIS_dash_Totalrecebidos ;
         }
         set {
            gxTv_SdtSDT_KPIS_dash_Totalrecebidos = value;
            SetDirty("Totalrecebidos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the partner name to an empty string; the totals are left unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_KPIS_dash_Nomeparceiro = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_KPIS_dash_Nomeparceiro ;
      protected long gxTv_SdtSDT_KPIS_dash_Qtdempresasparceiro ;
      protected long gxTv_SdtSDT_KPIS_dash_Totalemissoes ;
      protected decimal gxTv_SdtSDT_KPIS_dash_Totalfaturado ;
      protected short gxTv_SdtSDT_KPIS_dash_Totalrecebidos ;
      #endregion
   }
}
