/*
 * Gives tests typed access to a DORLEDEX.Mercurial.LogCommandResult object. The static constructor
 * resolves the target type once, AttachShadow wraps an existing result, and ExitCode calls the
 * wrapped object's getter through reflection.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    /// <summary>
    ///LogCommandResult_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.LogCommandResult")]
    public class LogCommandResult_Accessor : HgCommandResultBase_Accessor
    {
        
        protected static PrivateType m_privateType;
        
        static LogCommandResult_Accessor()
        {
            // Resolved before this accessor's static members or instances are first used.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.LogCommandResult");
        }
        
        public LogCommandResult_Accessor(PrivateObject a) : 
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
        
        public static LogCommandResult_Accessor AttachShadow(object a)
        {
            return new LogCommandResult_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("ExitCode")]
        public override HgResult ExitCode
        {
            [ShadowingAttribute("get_ExitCode@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // The result comes back boxed, and the cast unboxes it to HgResult.
                return ((HgResult)(m_privateObject.Invoke("get_ExitCode", ParamTypes, ParamValues)));
            }
        }
    }
}
