/*
 * Gives tests access to the private state of a DORLEDEX.Mercurial.RepositoryConfiguration object.
 * The static constructor resolves the target type, and AttachShadow wraps an existing
 * configuration. _data then reads that object's IniData field directly, without calling any member
 * of the wrapped class.
 */
namespace DORLEDEX.Mercurial
{
    using IniParser;
    using IniParser.Model;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///RepositoryConfiguration_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.RepositoryConfiguration")]
    public class RepositoryConfiguration_Accessor : BaseShadow
    {
		
		/// <summary>
		/// Set once in the static constructor and used by AttachShadow for each wrapped instance.
		/// </summary>
		protected static PrivateType m_privateType;
        
        static RepositoryConfiguration_Accessor()
        {
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.RepositoryConfiguration");
        }
        
        public RepositoryConfiguration_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static RepositoryConfiguration_Accessor AttachShadow(object a)
        {
            return new RepositoryConfiguration_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("_data")]
        public IniData _data
        {
            get
            {
                // Only a getter is offered, so tests can read the field through this accessor but
                // cannot replace it.
                return ((IniData)(m_privateObject.GetField("_data")));
            }
        }		
	}
}
