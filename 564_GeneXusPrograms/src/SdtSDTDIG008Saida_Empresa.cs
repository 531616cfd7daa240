/*
 * Holds the Empresa record of SDTDIG008Saida: two string fields and two numeric fields, each
 * exposed through a gxTpr_ property bound to an XML and SOAP element of the same name. Both
 * constructors start the strings as empty strings and the numbers at zero. Setters store the value
 * and pass the lowercase field name to SetDirty. ToJSON emits the four values under their element
 * names, in a fixed order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG008Saida.Empresa")]
   [XmlType(TypeName="SDTDIG008Saida.Empresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG008Saida_Empresa : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor; no context is assigned, only the two
      /// strings are blanked.
      /// </summary>
      public SdtSDTDIG008Saida_Empresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcasa = "";
         gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcodempresa = "";
      }

      /// <summary>
      /// Keeps the context, then calls initialize, which produces the same defaults as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTDIG008Saida_Empresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static mapper is only ever created empty, so every lookup returns null; a null
      /// key makes Hashtable throw ArgumentNullException.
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
      /// Writes the four properties through their getters in this order. On a fresh instance that
      /// gives two empty strings followed by 0 and 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpUltCodBarCasa", gxTpr_Empultcodbarcasa, false);
         AddObjectProperty("EmpUltCodBarCodEmpresa", gxTpr_Empultcodbarcodempresa, false);
         AddObjectProperty("EmpUltCodBarCuenta", gxTpr_Empultcodbarcuenta, false);
         AddObjectProperty("EmpUltCodBarMora", gxTpr_Empultcodbarmora, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpUltCodBarCasa" )]
      [XmlElement(ElementName="EmpUltCodBarCasa"  )]
      public string gxTpr_Empultcodbarcasa
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcasa ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcasa = value;
            SetDirty("Empultcodbarcasa");
         }
      }

      [SoapElement(ElementName="EmpUltCodBarCodEmpresa" )]
      [XmlElement(ElementName="EmpUltCodBarCodEmpresa"  )]
      public string gxTpr_Empultcodbarcodempresa
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcodempresa ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcodempresa = value;
            SetDirty("Empultcodbarcodempresa");
         }
      }

      /// <summary>
      /// This field is an int, ranging up to 2,147,483,647, while EmpUltCodBarMora below is a
      /// short.
      /// </summary>
      [SoapElement(ElementName="EmpUltCodBarCuenta" )]
      [XmlElement(ElementName="EmpUltCodBarCuenta"  )]
      public int gxTpr_Empultcodbarcuenta
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcuenta ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcuenta = value;
            SetDirty("Empultcodbarcuenta");
         }
      }

      /// <summary>
      /// A short holds -32768 to 32767. Assigning an int needs a cast, and in an unchecked context
      /// (short)40000 becomes 40000 - 65536 = -25536.
      /// </summary>
      [SoapElement(ElementName="EmpUltCodBarMora" )]
      [XmlElement(ElementName="EmpUltCodBarMora"  )]
      public short gxTpr_Empultcodbarmora
      {
         get {
            return gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarmora ;
         }
         set {
            gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarmora = value;
            SetDirty("Empultcodbarmora");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings need setting; the int and the short already default to zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcasa = "";
         gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcodempresa = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcasa ;
      protected string gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcodempresa ;
      protected int gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarcuenta ;
      protected short gxTv_SdtSDTDIG008Saida_Empresa_Empultcodbarmora ;
      #endregion
   }
}
