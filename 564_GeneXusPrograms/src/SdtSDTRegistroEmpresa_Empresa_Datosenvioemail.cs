/*
 * Carries nine values of a GeneXus structured type: six strings, one short, one int and one long.
 * It serializes them through XmlSerializer and SOAP using each gxTpr_ property's element name, and
 * through GeneXus JSON using ToJSON. Every write passes through a property setter that updates a
 * protected field and then calls SetDirty with a lowercase key. Both constructors leave strings at
 * "" and numbers at 0. initialize resets the strings only.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresa.Empresa.Datosenvioemail")]
   [XmlType(TypeName="SDTRegistroEmpresa.Empresa.Datosenvioemail" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresa_Empresa_Datosenvioemail : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It copies the six string
      /// assignments from initialize instead of calling it, so a string added in one place also
      /// needs adding in the other.
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_Datosenvioemail( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailhost = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailnombreremetente = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailremetente = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailsenha = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailssl = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailuser = "";
      }

      /// <summary>
      /// Keeps the context, then calls initialize to set the strings to "".
      /// </summary>
      public SdtSDTRegistroEmpresa_Empresa_Datosenvioemail( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on first use. No shown code adds entries, so any lookup, such as
      /// "EmpEmailHost", returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the overload with true, so both overloads emit the same nine properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Emits the nine properties in alphabetical order of element name on every call. Unset
         // values still appear, as "" or 0.
         AddObjectProperty("EmpEmailArchivos", gxTpr_Empemailarchivos, false);
         AddObjectProperty("EmpEmailHost", gxTpr_Empemailhost, false);
         AddObjectProperty("EmpEmailNombreRemetente", gxTpr_Empemailnombreremetente, false);
         AddObjectProperty("EmpEmailPort", gxTpr_Empemailport, false);
         AddObjectProperty("EmpEmailRemetente", gxTpr_Empemailremetente, false);
         AddObjectProperty("EmpEmailSenha", gxTpr_Empemailsenha, false);
         AddObjectProperty("EmpEmailSSL", gxTpr_Empemailssl, false);
         AddObjectProperty("EmpEmailTimeout", gxTpr_Empemailtimeout, false);
         AddObjectProperty("EmpEmailUser", gxTpr_Empemailuser, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A short, so it holds -32768 to 32767. Larger counts must be cast by the caller and wrap in
      /// an unchecked context.
      /// </summary>
      [SoapElement(ElementName="EmpEmailArchivos" )]
      [XmlElement(ElementName="EmpEmailArchivos"  )]
      public short gxTpr_Empemailarchivos
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailarchivos ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailarchivos = value;
            SetDirty("Empemailarchivos");
         }
      }

      [SoapElement(ElementName="EmpEmailHost" )]
      [XmlElement(ElementName="EmpEmailHost"  )]
      public string gxTpr_Empemailhost
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailhost ;
         }
         // Stores the value as given, then calls SetDirty("Empemailhost"), the lowercase form of
         // the element name.
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailhost = value;
            SetDirty("Empemailhost");
         }
      }

      [SoapElement(ElementName="EmpEmailNombreRemetente" )]
      [XmlElement(ElementName="EmpEmailNombreRemetente"  )]
      public string gxTpr_Empemailnombreremetente
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailnombreremetente ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailnombreremetente = value;
            SetDirty("Empemailnombreremetente");
         }
      }

      /// <summary>
      /// An int with no explicit start value, so it reads 0 until a caller sets it.
      /// </summary>
      [SoapElement(ElementName="EmpEmailPort" )]
      [XmlElement(ElementName="EmpEmailPort"  )]
      public int gxTpr_Empemailport
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailport ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailport = value;
            SetDirty("Empemailport");
         }
      }

      [SoapElement(ElementName="EmpEmailRemetente" )]
      [XmlElement(ElementName="EmpEmailRemetente"  )]
      public string gxTpr_Empemailremetente
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailremetente ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailremetente = value;
            SetDirty("Empemailremetente");
         }
      }

      [SoapElement(ElementName="EmpEmailSenha" )]
      [XmlElement(ElementName="EmpEmailSenha"  )]
      public string gxTpr_Empemailsenha
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailsenha ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailsenha = value;
            SetDirty("Empemailsenha");
         }
      }

      [SoapElement(ElementName="EmpEmailSSL" )]
      [XmlElement(ElementName="EmpEmailSSL"  )]
      public string gxTpr_Empemailssl
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailssl ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailssl = value;
            SetDirty("Empemailssl");
         }
      }

      /// <summary>
      /// A long, so values past int's 2,147,483,647 fit without overflow. Nothing here fixes the
      /// unit or checks the range.
      /// </summary>
      [SoapElement(ElementName="EmpEmailTimeout" )]
      [XmlElement(ElementName="EmpEmailTimeout"  )]
      public long gxTpr_Empemailtimeout
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailtimeout ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailtimeout = value;
            SetDirty("Empemailtimeout");
         }
      }

      [SoapElement(ElementName="EmpEmailUser" )]
      [XmlElement(ElementName="EmpEmailUser"  )]
      public string gxTpr_Empemailuser
      {
         get {
            return gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailuser ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailuser = value;
            SetDirty("Empemailuser");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the six strings to "". The short, the int and the long keep any earlier
      /// values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailhost = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailnombreremetente = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailremetente = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailsenha = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailssl = "";
         gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailuser = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One static table shared by every instance of this class, filled by no shown code.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailarchivos ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailhost ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailnombreremetente ;
      protected int gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailport ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailremetente ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailsenha ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailssl ;
      protected long gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailtimeout ;
      protected string gxTv_SdtSDTRegistroEmpresa_Empresa_Datosenvioemail_Empemailuser ;
      #endregion
   }
}
