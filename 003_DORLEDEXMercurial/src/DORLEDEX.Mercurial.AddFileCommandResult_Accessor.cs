/*
 * Gives tests typed access to a DORLEDEX.Mercurial.AddFileCommandResult object whose members they
 * cannot reach directly. The static constructor resolves the target type once. AttachShadow wraps
 * an existing result in a PrivateObject, and ExitCode forwards to the wrapped object's getter
 * through reflection.
 */
namespace DORLEDEX.Mercurial
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    /// <summary>
    ///AddFileCommandResult_Accessor 的帮助器类具有帮助器方法, 可用于进行私有或内部系统设置。
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.AddFileCommandResult")]
    public class AddFileCommandResult_Accessor : HgCommandResultBase_Accessor
    {
        
        protected static PrivateType m_privateType;
        
        static AddFileCommandResult_Accessor()
        {
            // Looks the type up by assembly display name and full type name. The static
            // constructor runs before AttachShadow or ShadowedType can read this field.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.AddFileCommandResult");
        }
        
        public AddFileCommandResult_Accessor(PrivateObject a) : 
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
        
        public static AddFileCommandResult_Accessor AttachShadow(object a)
        {
            return new AddFileCommandResult_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("ExitCode")]
        public override HgResult ExitCode
        {
            [ShadowingAttribute("get_ExitCode@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                // get_ExitCode is the runtime name of the ExitCode getter. The empty type array
                // picks the overload that takes no arguments.
                return ((HgResult)(m_privateObject.Invoke("get_ExitCode", ParamTypes, ParamValues)));
            }
        }
    }
}
