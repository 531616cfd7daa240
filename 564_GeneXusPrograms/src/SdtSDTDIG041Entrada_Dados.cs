/*
 * Holds the fields of SDTDIG041Entrada.Dados: two long codes, CadMndCodigo and EmpCodigo; two
 * strings, EmpRuc and Modo; and a nested SdtSDTNUC027. Scalar setters store the value and call
 * SetDirty, while the nested object is created on first read with this object's context. ToJSON
 * writes all four scalars every time but SDTNUC027 only once its field is non-null. A fresh
 * instance therefore yields CadMndCodigo 0, EmpCodigo 0 and two empty strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG041Entrada.Dados")]
   [XmlType(TypeName="SDTDIG041Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG041Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Only the strings need an explicit start value. The longs default to 0, and the
      /// SdtSDTNUC027 field stays null until it is read or assigned.
      /// </summary>
      public SdtSDTDIG041Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG041Entrada_Dados_Empruc = "";
         gxTv_SdtSDTDIG041Entrada_Dados_Modo = "";
      }

      public SdtSDTDIG041Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// This is the same shared static mapper, never filled, so the result is always null.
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
      /// includeState is ignored. Unlike the nested object, the scalar values are written whether
      /// or not they were set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CadMndCodigo", gxTpr_Cadmndcodigo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("Modo", gxTpr_Modo, false);
         // Checking the field rather than gxTpr_Sdtnuc027 keeps serialization from creating the
         // nested object. Once any caller has read the property, an empty SDTNUC027 is written.
         if ( gxTv_SdtSDTDIG041Entrada_Dados_Sdtnuc027 != null )
         {
            AddObjectProperty("SDTNUC027", gxTv_SdtSDTDIG041Entrada_Dados_Sdtnuc027, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadMndCodigo" )]
      [XmlElement(ElementName="CadMndCodigo"  )]
      public long gxTpr_Cadmndcodigo
      {
         get {
            return gxTv_SdtSDTDIG041Entrada_Dados_Cadmndcodigo ;
         }
         set {
            gxTv_SdtSDTDIG041Entrada_Dados_Cadmndcodigo = value;
            SetDirty("Cadmndcodigo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG041Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG041Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDIG041Entrada_Dados_Empruc ;
         }
         set {
            gxTv_SdtSDTDIG041Entrada_Dados_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="Modo" )]
      [XmlElement(ElementName="Modo"  )]
      public string gxTpr_Modo
      {
         get {
            return gxTv_SdtSDTDIG041Entrada_Dados_Modo ;
         }
         set {
            gxTv_SdtSDTDIG041Entrada_Dados_Modo = value;
            SetDirty("Modo");
         }
      }

      [SoapElement(ElementName="SDTNUC027" )]
      [XmlElement(ElementName="SDTNUC027"  )]
      public SdtSDTNUC027 gxTpr_Sdtnuc027
      {
         get {
            // On the first read this builds a new SdtSDTNUC027 from context. Later reads return
            // that same instance, so changes made through it persist.
            if ( gxTv_SdtSDTDIG041Entrada_Dados_Sdtnuc027 == null )
            {
               gxTv_SdtSDTDIG041Entrada_Dados_Sdtnuc027 = new SdtSDTNUC027(context);
            }
            return gxTv_SdtSDTDIG041Entrada_Dados_Sdtnuc027 ;
         }
         set {
            // Assigning null clears the field, so ToJSON omits SDTNUC027 and the next read creates
            // a fresh object.
            gxTv_SdtSDTDIG041Entrada_Dados_Sdtnuc027 = value;
            SetDirty("Sdtnuc027");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG041Entrada_Dados_Empruc = "";
         gxTv_SdtSDTDIG041Entrada_Dados_Modo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDIG041Entrada_Dados_Cadmndcodigo ;
      protected long gxTv_SdtSDTDIG041Entrada_Dados_Empcodigo ;
      protected string gxTv_SdtSDTDIG041Entrada_Dados_Empruc ;
      protected string gxTv_SdtSDTDIG041Entrada_Dados_Modo ;
      /// <summary>
      /// Starts null so that serialization can tell "never touched" apart from "present".
      /// </summary>
      protected SdtSDTNUC027 gxTv_SdtSDTDIG041Entrada_Dados_Sdtnuc027=null ;
      #endregion
   }
}
