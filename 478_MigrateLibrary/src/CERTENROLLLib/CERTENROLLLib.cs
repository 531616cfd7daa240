/*
 * Declares managed views of Windows certificate-enrollment COM types: int-based enums that cross
 * the COM boundary as their raw values, a certificate-request interface and a public-key
 * interface. No member has a body. Every call is forwarded to the underlying COM object, which
 * holds all state, and a failing HRESULT surfaces as an exception. TypeIdentifier, with its scope
 * and identifier, makes the runtime treat each type as equivalent to any other definition with the
 * same identity, so values can pass between assemblies that define these types separately.
 */
namespace CERTENROLLLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    
    [TypeIdentifierAttribute("728ab348-217d-11da-b2a4-000e7bbb2b09", "CERTENROLLLib.PFXExportOptions")]
    public enum PFXExportOptions {
        
        PFXExportEEOnly = 0,
        
        PFXExportChainNoRoot = 1,
        
        PFXExportChainWithRoot = 2,
    }
    
    /// <summary>
    /// ContextAdministratorForceMachine is 3, numerically ContextUser | ContextMachine (1 | 2). The
    /// enum has no Flags attribute, and ToString of 3 prints this name because 3 is a defined
    /// member.
    /// </summary>
    [TypeIdentifierAttribute("728ab348-217d-11da-b2a4-000e7bbb2b09", "CERTENROLLLib.X509CertificateEnrollmentContext")]
    public enum X509CertificateEnrollmentContext {
        
        ContextUser = 0x1,
        
        ContextMachine = 0x2,
        
        ContextAdministratorForceMachine = 0x3,
    }
    
    [TypeIdentifierAttribute("728ab348-217d-11da-b2a4-000e7bbb2b09", "CERTENROLLLib.X509KeySpec")]
    public enum X509KeySpec {
        
        XCN_AT_NONE = 0x0,
        
        XCN_AT_KEYEXCHANGE = 0x1,
        
        XCN_AT_SIGNATURE = 0x2,
    }
    
    [TypeIdentifierAttribute("728ab348-217d-11da-b2a4-000e7bbb2b09", "CERTENROLLLib.KeyIdentifierHashAlgorithm")]
    public enum KeyIdentifierHashAlgorithm {
        
        SKIHashDefault = 0x0,
        
        SKIHashSha1 = 0x1,
        
        SKIHashCapiSha1 = 0x2,
    }
    
    /// <summary>
    /// VerifySmartCardSilent (3) equals VerifySilent | VerifySmartCardNone (1 | 2) numerically.
    /// Without a Flags attribute, an undefined combination such as 1 | 4 prints as a bare 5.
    /// </summary>
    [TypeIdentifierAttribute("728ab348-217d-11da-b2a4-000e7bbb2b09", "CERTENROLLLib.X509PrivateKeyVerify")]
    public enum X509PrivateKeyVerify {
        
        VerifyNone = 0x0,
        
        VerifySilent = 0x1,
        
        VerifySmartCardNone = 0x2,
        
        VerifySmartCardSilent = 0x3,
        
        VerifyAllowUI = 0x4,
    }
    
    /// <summary>
    /// Each nonzero member is a distinct power of two, so callers can OR them together. For
    /// example, AllowNoOutstandingRequest | AllowUntrustedRoot is 5, which has no name here and
    /// prints as 5 because there is no Flags attribute.
    /// </summary>
    [TypeIdentifierAttribute("728ab348-217d-11da-b2a4-000e7bbb2b09", "CERTENROLLLib.InstallResponseRestrictionFlags")]
    public enum InstallResponseRestrictionFlags {
        
        AllowNone = 0x0,
        
        AllowNoOutstandingRequest = 0x1,
        
        AllowUntrustedCertificate = 0x2,
        
        AllowUntrustedRoot = 0x4,
    }
    
    /// <summary>
    /// XCN_NCRYPT_ALLOW_ALL_USAGES is 0xFFFFFF, with the low 24 bits set, so it contains the
    /// decrypt, signing and key-agreement bits (1, 2, 4) and every other bit below bit 24.
    /// </summary>
    [TypeIdentifierAttribute("728ab348-217d-11da-b2a4-000e7bbb2b09", "CERTENROLLLib.X509PrivateKeyUsageFlags")]
    public enum X509PrivateKeyUsageFlags {
        
        XCN_NCRYPT_ALLOW_USAGES_NONE = 0x0,
        
        XCN_NCRYPT_ALLOW_DECRYPT_FLAG = 0x1,
        
        XCN_NCRYPT_ALLOW_SIGNING_FLAG = 0x2,
        
        XCN_NCRYPT_ALLOW_KEY_AGREEMENT_FLAG = 0x4,
        
        XCN_NCRYPT_ALLOW_ALL_USAGES = 0xFFFFFF,
    }
    
    /// <summary>
    /// Mixes plain group numbers (0 to 0xA) with flag bits and bit-field masks in one int-based
    /// enum. A combined value can therefore hold a group id in its low 16 bits and other fields
    /// above them.
    /// </summary>
    [TypeIdentifierAttribute("728ab348-217d-11da-b2a4-000e7bbb2b09", "CERTENROLLLib.ObjectIdGroupId")]
    public enum ObjectIdGroupId {
        
        XCN_CRYPT_ANY_GROUP_ID = 0x0,
        
        XCN_CRYPT_HASH_ALG_OID_GROUP_ID = 0x1,
        
        XCN_CRYPT_ENCRYPT_ALG_OID_GROUP_ID = 0x2,
        
        XCN_CRYPT_PUBKEY_ALG_OID_GROUP_ID = 0x3,
        
        XCN_CRYPT_SIGN_ALG_OID_GROUP_ID = 0x4,
        
        XCN_CRYPT_RDN_ATTR_OID_GROUP_ID = 0x5,
        
        XCN_CRYPT_EXT_OR_ATTR_OID_GROUP_ID = 0x6,
        
        XCN_CRYPT_ENHKEY_USAGE_OID_GROUP_ID = 0x7,
        
        XCN_CRYPT_POLICY_OID_GROUP_ID = 0x8,
        
        XCN_CRYPT_TEMPLATE_OID_GROUP_ID = 0x9,
        
        XCN_CRYPT_LAST_OID_GROUP_ID = 0xA,
        
        /// <summary>
        /// Shares value 1 with XCN_CRYPT_HASH_ALG_OID_GROUP_ID, just as the LAST_ALG member shares
        /// 4 with SIGN_ALG. When values repeat, Enum.ToString and GetName may return either name,
        /// so compare values, not names.
        /// </summary>
        XCN_CRYPT_FIRST_ALG_OID_GROUP_ID = 0x1,
        
        XCN_CRYPT_LAST_ALG_OID_GROUP_ID = 0x4,
        
        XCN_CRYPT_OID_PREFER_CNG_ALGID_FLAG = 1073741824,
        
        /// <summary>
        /// This is bit 31 (0x80000000), which shows as negative because the underlying type is a
        /// signed int. The member above is bit 30 (0x40000000).
        /// </summary>
        XCN_CRYPT_OID_DISABLE_SEARCH_DS_FLAG = -2147483648,
        
        /// <summary>
        /// 0x0FFF0000 covers bits 16 to 27. For v = 0x08000003, (v &amp; this mask) &gt;&gt;
        /// XCN_CRYPT_OID_INFO_OID_GROUP_BIT_LEN_SHIFT gives 0x800 = 2048, and v &amp;
        /// XCN_CRYPT_GROUP_ID_MASK gives 3. XCN_CRYPT_KEY_LENGTH_MASK holds the same value.
        /// </summary>
        XCN_CRYPT_OID_INFO_OID_GROUP_BIT_LEN_MASK = 268369920,
        
        XCN_CRYPT_OID_INFO_OID_GROUP_BIT_LEN_SHIFT = 16,
        
        XCN_CRYPT_GROUP_ID_MASK = 65535,
        
        XCN_CRYPT_KEY_LENGTH_MASK = 268369920,
    }
    
    /// <summary>
    /// The sign member is bit 31 (0x80000000, negative as an int) and the encrypt member is bit 30
    /// (0x40000000), so both can be set together. Zero sets neither.
    /// </summary>
    [TypeIdentifierAttribute("728ab348-217d-11da-b2a4-000e7bbb2b09", "CERTENROLLLib.ObjectIdPublicKeyFlags")]
    public enum ObjectIdPublicKeyFlags {
        
        XCN_CRYPT_OID_INFO_PUBKEY_ANY = 0x0,
        
        XCN_CRYPT_OID_INFO_PUBKEY_SIGN_KEY_FLAG = -2147483648,
        
        XCN_CRYPT_OID_INFO_PUBKEY_ENCRYPT_KEY_FLAG = 1073741824,
    }
    
    /// <summary>
    /// ComImport and Guid bind this interface to the COM interface with that id, and it extends
    /// IX509CertificateRequestCertificate. Each property's getter and setter repeat one DispId
    /// because IDispatch identifies a property by a single id and tells get from put by invoke
    /// kind.
    /// </summary>
    [ComImport()]
    [Guid("728AB35A-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeIdentifierAttribute()]
    public interface IX509CertificateRequestCertificate2 : IX509CertificateRequestCertificate {
        
        [DispId(1610743809)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Encode();
        
        [DispId(1610743828)]
        CObjectId HashAlgorithm {
            [DispId(1610743828)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1610743828)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The context crosses as its int value, the key as an interface pointer and the template
        /// name as a BSTR. A null string is passed as a null BSTR.
        /// </summary>
        [DispId(1610809345)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void InitializeFromPrivateKey(
                    [In()] X509CertificateEnrollmentContext Context, 
                    [In()] [MarshalAs(UnmanagedType.Interface)] CX509PrivateKey pPrivateKey, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string strTemplateName);
        
        [DispId(1610809353)]
        CX509PrivateKey PrivateKey {
            [DispId(1610809353)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610809357)]
        CX500DistinguishedName Subject {
            [DispId(1610809357)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1610809357)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610809366)]
        CX509Extensions X509Extensions {
            [DispId(1610809366)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610874881)]
        CX500DistinguishedName Issuer {
            [DispId(1610874881)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1610874881)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE, which carries no DateTimeKind. Local and
        /// UTC values with the same clock reading therefore reach COM identically, and the same
        /// holds for NotAfter.
        /// </summary>
        [DispId(1610874883)]
        System.DateTime NotBefore {
            [DispId(1610874883)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610874883)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610874885)]
        System.DateTime NotAfter {
            [DispId(1610874885)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610874885)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// IndexerName gives this indexer the member name SerialNumber, so it is read and written
        /// as obj[encoding]. On both get and set, the string is in the chosen EncodingType.
        /// </summary>
        [DispId(1610874887)]        
        [IndexerName("SerialNumber")]
        string this[[In()] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64] {
            [DispId(1610874887)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1610874887)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610874889)]
        CSignerCertificate SignerCertificate {
            [DispId(1610874889)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1610874889)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
    
    [ComImport()]
    [Guid("728AB30B-217D-11DA-B2A4-000E7BBB2B09")]
    [TypeIdentifierAttribute()]
    public interface IX509PublicKey {
        
        /// <summary>
        /// Returns the key identifier as a BSTR converted to string, encoded per Encoding, which is
        /// Base64 unless another value is given.
        /// </summary>
        [DispId(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ComputeKeyIdentifier(
                    [In()] KeyIdentifierHashAlgorithm Algorithm, 
                    [In()] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
    }
}
