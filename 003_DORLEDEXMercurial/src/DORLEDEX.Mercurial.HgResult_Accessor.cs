/*
 * Exposes DORLEDEX.Mercurial.HgResult to tests through reflection. value__ is the field in which
 * every .NET enum stores its underlying integer. Each static property reads one named member of
 * the enum from the type, so tests can compare those members with what ExitCode returns on the
 * result accessors. An accessor either wraps a value that is passed in or wraps a fresh instance
 * created through reflection.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///HgResult_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.HgResult")]
    public class HgResult_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Holds the resolved HgResult type; the named-member properties below read from it without
        /// needing a wrapped instance.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static HgResult_Accessor()
        {
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.HgResult");
        }
        
        public HgResult_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        /// Wraps a new instance of the referenced type, built through reflection, instead of a
        /// value supplied by the caller.
        /// </summary>
        public HgResult_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null))
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static HgResult_Accessor AttachShadow(object a)
        {
            // An enum value passed here is boxed into a new object. Later writes through value__
            // change that box, not the caller's variable.
            return new HgResult_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // GetField returns the integer boxed, and the cast unboxes it to int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                // Writes the underlying integer directly. Any int is accepted, including one that
                // matches no named member.
                m_privateObject.SetField("value__", value);
            }
        }
        
        [ShadowingAttribute("UnspecifiedError")]
        public static HgResult UnspecifiedError
        {
            get
            {
                // Enum members are static fields of the enum type, so GetStaticField reads them
                // with no instance. The named values below are read in the same way.
                return ((HgResult)(m_privateType.GetStaticField("UnspecifiedError")));
            }
        }
        
        [ShadowingAttribute("Success")]
        public static HgResult Success
        {
            get
            {
                return ((HgResult)(m_privateType.GetStaticField("Success")));
            }
        }
        
        [ShadowingAttribute("InitError")]
        public static HgResult InitError
        {
            get
            {
                return ((HgResult)(m_privateType.GetStaticField("InitError")));
            }
        }
        
        [ShadowingAttribute("InitSuccess")]
        public static HgResult InitSuccess
        {
            get
            {
                return ((HgResult)(m_privateType.GetStaticField("InitSuccess")));
            }
        }
        
        [ShadowingAttribute("AddFileError")]
        public static HgResult AddFileError
        {
            get
            {
                return ((HgResult)(m_privateType.GetStaticField("AddFileError")));
            }
        }
        
        [ShadowingAttribute("AddFileSuccess")]
        public static HgResult AddFileSuccess
        {
            get
            {
                return ((HgResult)(m_privateType.GetStaticField("AddFileSuccess")));
            }
        }
        
        [ShadowingAttribute("CommitFileError")]
        public static HgResult CommitFileError
        {
            get
            {
                return ((HgResult)(m_privateType.GetStaticField("CommitFileError")));
            }
        }
        
        [ShadowingAttribute("CommitFileSuccess")]
        public static HgResult CommitFileSuccess
        {
            get
            {
                return ((HgResult)(m_privateType.GetStaticField("CommitFileSuccess")));
            }
        }

        [ShadowingAttribute("CommitNoChangesFound")]
        public static HgResult CommitNoChangesFound
        {
            get
            {
                return ((HgResult)(m_privateType.GetStaticField("CommitNoChangesFound")));
            }
        }

        [ShadowingAttribute("CloneSuccess")]
        public static HgResult CloneSuccess
        {
            get
            {
                return ((HgResult)(m_privateType.GetStaticField("CloneSuccess")));
            }
        }
    }
}
