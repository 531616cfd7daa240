/*
 * Holds seven fields as one serializable item, using the same names for XML elements and JSON
 * keys. The two strings, EmpChaveParceiro and SiglaModComercial, start empty through either
 * constructor, and the five numbers start at zero. Setters record each change through SetDirty,
 * getters return the stored value unchanged, and ToJSON writes every field in alphabetical key
 * order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Unlike the other item types here, whose root names carry a container prefix and a dot, this
   /// one is named plainly SDTDadosAntigosItem; XML read or written elsewhere must use exactly this
   /// name.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosAntigosItem")]
   [XmlType(TypeName="SDTDadosAntigosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosAntigos_SDTDadosAntigosItem : GxUserType
   {
      /// <summary>
      /// Sets both strings directly, matching initialize, because this constructor does not call
      /// it; without these lines the text fields would start as null.
      /// </summary>
      public SdtSDTDadosAntigos_SDTDadosAntigosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empchaveparceiro = "";
         gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Siglamodcomercial = "";
      }

      public SdtSDTDadosAntigos_SDTDadosAntigosItem( IGxContext context )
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
         // Every field is written even at its default, so a new item yields EmpAmbiente 0, an
         // empty EmpChaveParceiro, and so on through all seven keys.
         AddObjectProperty("EmpAmbiente", gxTpr_Empambiente, false);
         AddObjectProperty("EmpChaveParceiro", gxTpr_Empchaveparceiro, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpModComercial", gxTpr_Empmodcomercial, false);
         AddObjectProperty("EmpStatusLicenca", gxTpr_Empstatuslicenca, false);
         AddObjectProperty("EmpSucStatus", gxTpr_Empsucstatus, false);
         AddObjectProperty("SiglaModComercial", gxTpr_Siglamodcomercial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpAmbiente" )]
      [XmlElement(ElementName="EmpAmbiente"  )]
      public short gxTpr_Empambiente
      {
         get {
            return gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empambiente ;
         }
         set {
            gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empambiente = value;
            SetDirty("Empambiente");
         }
      }

      [SoapElement(ElementName="EmpChaveParceiro" )]
      [XmlElement(ElementName="EmpChaveParceiro"  )]
      public string gxTpr_Empchaveparceiro
      {
         get {
            return gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empchaveparceiro ;
         }
         set {
            gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empchaveparceiro = value;
            SetDirty("Empchaveparceiro");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// EmpModComercial is a long number while SiglaModComercial is separate text; the class
      /// stores them independently and does not derive one from the other.
      /// </summary>
      [SoapElement(ElementName="EmpModComercial" )]
      [XmlElement(ElementName="EmpModComercial"  )]
      public long gxTpr_Empmodcomercial
      {
         get {
            return gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empmodcomercial ;
         }
         set {
            gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empmodcomercial = value;
            SetDirty("Empmodcomercial");
         }
      }

      /// <summary>
      /// The two status values are plain shorts; the setter stores any value in -32768 to 32767 as
      /// given.
      /// </summary>
      [SoapElement(ElementName="EmpStatusLicenca" )]
      [XmlElement(ElementName="EmpStatusLicenca"  )]
      public short gxTpr_Empstatuslicenca
      {
         get {
            return gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empstatuslicenca ;
         }
         set {
            gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empstatuslicenca = value;
            SetDirty("Empstatuslicenca");
         }
      }

      [SoapElement(ElementName="EmpSucStatus" )]
      [XmlElement(ElementName="EmpSucStatus"  )]
      public short gxTpr_Empsucstatus
      {
         get {
            return gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empsucstatus ;
         }
         set {
            gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empsucstatus = value;
            SetDirty("Empsucstatus");
         }
      }

      [SoapElement(ElementName="SiglaModComercial" )]
      [XmlElement(ElementName="SiglaModComercial"  )]
      public string gxTpr_Siglamodcomercial
      {
         get {
            return gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Siglamodcomercial ;
         }
         set {
            gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Siglamodcomercial = value;
            SetDirty("Siglamodcomercial");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings, so calling it again on a filled item leaves EmpCodigo,
      /// EmpModComercial and the three shorts at their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empchaveparceiro = "";
         gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Siglamodcomercial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static table shared by every instance and created empty by the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empambiente ;
      protected string gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empchaveparceiro ;
      protected long gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empcodigo ;
      protected long gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empmodcomercial ;
      protected short gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empstatuslicenca ;
      protected short gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Empsucstatus ;
      protected string gxTv_SdtSDTDadosAntigos_SDTDadosAntigosItem_Siglamodcomercial ;
      #endregion
   }
}
