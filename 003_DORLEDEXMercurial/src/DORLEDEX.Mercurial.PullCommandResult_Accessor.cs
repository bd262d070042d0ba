/*
 * Gives tests typed access to a DORLEDEX.Mercurial.PullCommandResult object. The static
 * constructor resolves the target type once. AttachShadow wraps an existing result, and ExitCode
 * calls the wrapped object's getter through reflection.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    /// <summary>
    ///PullCommandResult_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.PullCommandResult")]
    public class PullCommandResult_Accessor : HgCommandResultBase_Accessor
    {
        
        protected static PrivateType m_privateType;
        
        static PullCommandResult_Accessor()
        {
            // Resolved once, before any static member or instance of this accessor is used.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.PullCommandResult");
        }
        
        public PullCommandResult_Accessor(PrivateObject a) : 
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
        
        public static PullCommandResult_Accessor AttachShadow(object a)
        {
            return new PullCommandResult_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("ExitCode")]
        public override HgResult ExitCode
        {
            [ShadowingAttribute("get_ExitCode@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // The empty arrays pick the parameterless getter, and the cast unboxes the
                // HgResult.
                return ((HgResult)(m_privateObject.Invoke("get_ExitCode", ParamTypes, ParamValues)));
            }
        }
    }
}
