/*
 * Holds the SDTDIG041Saida result: EmpCodigo and EmpRuc, a short ErrorCode with a string ErrorDsc,
 * and a nested SdtSDTNUC027. Setters store the value and call SetDirty, and the nested object is
 * built lazily from this object's context. ToJSON always writes the four scalars but writes
 * SDTNUC027 only once it exists. A new instance serializes as EmpCodigo 0, EmpRuc "", ErrorCode 0
 * and ErrorDsc "".
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG041Saida")]
   [XmlType(TypeName="SDTDIG041Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG041Saida : GxUserType
   {
      /// <summary>
      /// EmpRuc and ErrorDsc begin as "", while EmpCodigo and ErrorCode keep their default of 0.
      /// Nothing here distinguishes an unset ErrorCode from an explicit 0.
      /// </summary>
      public SdtSDTDIG041Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG041Saida_Empruc = "";
         gxTv_SdtSDTDIG041Saida_Errordsc = "";
      }

      public SdtSDTDIG041Saida( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and never filled, so every call returns null.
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
      /// includeState is not read, so the output is the same with either argument.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         // Reading the field directly means serialization never creates the nested object.
         // SDTNUC027 appears only after gxTpr_Sdtnuc027 has been read or assigned a non-null
         // value.
         if ( gxTv_SdtSDTDIG041Saida_Sdtnuc027 != null )
         {
            AddObjectProperty("SDTNUC027", gxTv_SdtSDTDIG041Saida_Sdtnuc027, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG041Saida_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG041Saida_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDIG041Saida_Empruc ;
         }
         set {
            gxTv_SdtSDTDIG041Saida_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTDIG041Saida_Errorcode ;
         }
         set {
            gxTv_SdtSDTDIG041Saida_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTDIG041Saida_Errordsc ;
         }
         set {
            gxTv_SdtSDTDIG041Saida_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      [SoapElement(ElementName="SDTNUC027" )]
      [XmlElement(ElementName="SDTNUC027"  )]
      public SdtSDTNUC027 gxTpr_Sdtnuc027
      {
         get {
            // Every read after the first returns the same SdtSDTNUC027. A caller can therefore
            // fill it in place through its own setters without assigning it back.
            if ( gxTv_SdtSDTDIG041Saida_Sdtnuc027 == null )
            {
               gxTv_SdtSDTDIG041Saida_Sdtnuc027 = new SdtSDTNUC027(context);
            }
            return gxTv_SdtSDTDIG041Saida_Sdtnuc027 ;
         }
         set {
            // Assigning a SdtSDTNUC027 taken from another object shares that reference rather than
            // copying it. Later changes through either holder are visible in both.
            gxTv_SdtSDTDIG041Saida_Sdtnuc027 = value;
            SetDirty("Sdtnuc027");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG041Saida_Empruc = "";
         gxTv_SdtSDTDIG041Saida_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDIG041Saida_Empcodigo ;
      protected string gxTv_SdtSDTDIG041Saida_Empruc ;
      protected short gxTv_SdtSDTDIG041Saida_Errorcode ;
      protected string gxTv_SdtSDTDIG041Saida_Errordsc ;
      /// <summary>
      /// Starts null, so ToJSON leaves SDTNUC027 out until the getter or setter gives it a value.
      /// </summary>
      protected SdtSDTNUC027 gxTv_SdtSDTDIG041Saida_Sdtnuc027=null ;
      #endregion
   }
}
