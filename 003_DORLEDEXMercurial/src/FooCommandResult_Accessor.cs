/*
 * Lets tests reach the non-public members of DORLEDEX.Mercurial.FooCommandResult through the
 * MSTest PrivateType and PrivateObject reflection helpers. The static constructor looks up the
 * target type once, by assembly and type name. AttachShadow wraps an existing instance and passes
 * it to the base accessor. ExitCode then reads the real property by name through that wrapper.
 */
namespace DORLEDEX.Mercurial
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DORLEDEX.Mercurial.FooCommandResult")]
    public class FooCommandResult_Accessor : HgCommandResultBase_Accessor
    {
        
        /// <summary>
        /// Runs before any static member is used, so ShadowedType and AttachShadow always see the
        /// resolved type; if the assembly or type name stops matching, initialising this class
        /// fails.
        /// </summary>
        static FooCommandResult_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DORLEDEX.Mercurial, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.FooCommandResult");
        }
        
        /// <summary>
        /// One reflection handle for FooCommandResult, shared by every instance of this accessor.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1503:AvoidExcessiveComplexity", Justification="Generated code.")]
        public FooCommandResult_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1503:AvoidExcessiveComplexity", Justification="Generated code.")]
        public static FooCommandResult_Accessor AttachShadow(object a)
        {
            // The argument must be an existing FooCommandResult; PrivateObject wraps that instance
            // together with the type handle rather than constructing a new one.
            return new FooCommandResult_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExitCode")]
        public override global::DORLEDEX.Mercurial.HgResult ExitCode
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1503:AvoidExcessiveComplexity", Justification="Generated code.")]
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ExitCode@0")]
            get
            {
                // Empty type and argument arrays select the parameterless getter named
                // get_ExitCode; the boxed result is cast back to HgResult.
                global::System.Type[] p = new global::System.Type[0];
                object[] a = new object[0];
                return ((global::DORLEDEX.Mercurial.HgResult)(this.m_privateObject.Invoke("get_ExitCode", p, a)));
            }
        }
    }
}
