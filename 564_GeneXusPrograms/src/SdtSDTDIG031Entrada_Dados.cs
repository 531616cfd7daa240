/*
 * Holds the five scalar values of the Dados part of SDTDIG031Entrada: an int, two shorts, a string
 * and a long. Each setter stores the value and then reports a lower-cased property name to
 * SetDirty. ToJSON reads all five through the getters and writes them under mixed-case keys, so
 * the dirty names and the JSON keys differ, for example Cfenumero against CFENumero. Both
 * constructors leave the string empty, and the numbers start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG031Entrada.Dados")]
   [XmlType(TypeName="SDTDIG031Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG031Entrada_Dados : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless form; it sets the string here because it
      /// does not call initialize.
      /// </summary>
      public SdtSDTDIG031Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG031Entrada_Dados_Cfeserie = "";
      }

      /// <summary>
      /// Calls initialize after saving the context, so a context-built instance starts with the
      /// same values as one built by the serializer.
      /// </summary>
      public SdtSDTDIG031Entrada_Dados( IGxContext context )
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

      /// <summary>
      /// Every property is written regardless of its value or dirty state, so a fresh instance
      /// yields CFENumero 0, CFERefSeq 0, CFESerie empty, CFETipo 0 and EmpCodigo 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERefSeq", gxTpr_Cferefseq, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG031Entrada_Dados_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG031Entrada_Dados_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFERefSeq" )]
      [XmlElement(ElementName="CFERefSeq"  )]
      public short gxTpr_Cferefseq
      {
         get {
            return gxTv_SdtSDTDIG031Entrada_Dados_Cferefseq ;
         }
         set {
            gxTv_SdtSDTDIG031Entrada_Dados_Cferefseq = value;
            SetDirty("Cferefseq");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG031Entrada_Dados_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG031Entrada_Dados_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG031Entrada_Dados_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG031Entrada_Dados_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG031Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG031Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs setting, since the int, short and long fields already default to
      /// zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG031Entrada_Dados_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTDIG031Entrada_Dados_Cfenumero ;
      protected short gxTv_SdtSDTDIG031Entrada_Dados_Cferefseq ;
      protected string gxTv_SdtSDTDIG031Entrada_Dados_Cfeserie ;
      protected short gxTv_SdtSDTDIG031Entrada_Dados_Cfetipo ;
      protected long gxTv_SdtSDTDIG031Entrada_Dados_Empcodigo ;
      #endregion
   }
}
