/*
 * Exposes the non-public static and instance members of DORLEDEX.Mercurial.FooCommand to tests by
 * name. Static members, CreateCommand and CommandText, go through the PrivateType built in the
 * static constructor. Instance members, GetCommandResult and ToString, go through the
 * PrivateObject given to the constructor, which AttachShadow builds from a live instance. Each
 * call packs parameter types and arguments into parallel arrays so reflection picks the member
 * with exactly that signature, then casts the returned object to the declared type.
 */
namespace DORLEDEX.Mercurial
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DORLEDEX.Mercurial.FooCommand")]
    public class FooCommand_Accessor : HgCommandBase_Accessor
    {
        
        /// <summary>
        /// Resolves FooCommand by assembly and type name before any static member here is touched;
        /// a renamed type or assembly makes this fail at run time, not at compile time.
        /// </summary>
        static FooCommand_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DORLEDEX.Mercurial, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.FooCommand");
        }
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1503:AvoidExcessiveComplexity", Justification="Generated code.")]
        public FooCommand_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        public static FooCommand_Accessor AttachShadow(object a)
        {
            // Wraps an existing FooCommand instance so the instance members below act on that
            // object.
            return new FooCommand_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// The new modifier hides the base accessor's CreateCommand; the call runs FooCommand's own
        /// static factory and returns the real command, not an accessor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateCommand@1")]
        public static new global::DORLEDEX.Mercurial.FooCommand CreateCommand(global::System.IO.DirectoryInfo repository)
        {
            // Both arrays must stay the same length and in the same order, because the type array
            // picks the overload and the argument array supplies the values.
            global::System.Type[] p = new global::System.Type[1];
            object[] a = new object[1];
            p[0] = typeof(global::System.IO.DirectoryInfo);
            a[0] = repository;
            return ((global::DORLEDEX.Mercurial.FooCommand)(m_privateType.InvokeStatic("CreateCommand", p, a)));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1503:AvoidExcessiveComplexity", Justification="Generated code.")]
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetCommandResult@1")]
        public override global::DORLEDEX.Mercurial.IHgCommandResult GetCommandResult(global::System.Diagnostics.Process hgProcess)
        {
            global::System.Type[] p = new global::System.Type[1];
            object[] a = new object[1];
            // The declared Process type is passed explicitly, so the lookup still finds the method
            // when hgProcess is null.
            p[0] = typeof(global::System.Diagnostics.Process);
            a[0] = hgProcess;
            return ((global::DORLEDEX.Mercurial.IHgCommandResult)(this.m_privateObject.Invoke("GetCommandResult", p, a)));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1503:AvoidExcessiveComplexity", Justification="Generated code.")]
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            // Calls ToString on the wrapped FooCommand instance, not on the accessor object
            // itself.
            global::System.Type[] p = new global::System.Type[0];
            object[] a = new object[0];
            return ((string)(this.m_privateObject.Invoke("ToString", p, a)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CommandText")]
        public static new string CommandText
        {
            get
            {
                // Reads CommandText as a static field of FooCommand; turning it into a property or
                // renaming it breaks this lookup at run time.
                return ((string)(m_privateType.GetStaticField("CommandText")));
            }
        }
    }
}
