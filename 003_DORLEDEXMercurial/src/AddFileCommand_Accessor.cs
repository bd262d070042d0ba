/*
 * Lets unit tests reach the non-public members of DORLEDEX.Mercurial.AddFileCommand through
 * reflection. The static constructor binds a PrivateType once, by name. That PrivateType serves
 * the static calls: the three CreateCommand overloads and the CommandText field. An instance wraps
 * a PrivateObject, either passed in or made by AttachShadow, and every instance member forwards by
 * name to that wrapped object. Each forwarding method fills a type array, which picks the
 * overload, and an argument array of the same length. It then casts the object the reflection call
 * returns back to the declared type.
 */
namespace DORLEDEX.Mercurial {
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.IO;
    using System.Diagnostics;
    using System.Text;
    
    
    /// <summary>
    ///AddFileCommand_Accessor の概要の説明
    ///警告: この `AddFileCommand_Accessor` クラスは、単体テストによる使用のみを対象にしています。
    ///メソッド名やシグネチャに変更が発生すると、
    ///適宜キャストのフォームを修正する必要があります。
    //    尚、異なる言語で記述された単体テスト プロジェクトによっては、
    ///異なる方法でプライベート アクセサーが実装されている可能性があります。
    //    この結果、このクラスをビルドできないか、
    //    使用できない可能性があります。
    [ShadowingAttribute("DORLEDEX.Mercurial.AddFileCommand")]
    public class AddFileCommand_Accessor : HgCommandBase_Accessor {
        
        /// <summary>
        /// Holds the reflected AddFileCommand type. This static field hides the field of the same
        /// name in HgCommandBase_Accessor, so inside this class the name means AddFileCommand,
        /// while static members declared in the base class keep using the base type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static AddFileCommand_Accessor() {
            // The assembly and type are named only as strings, so a renamed class or a changed
            // assembly identity is not caught at build time. The failure shows up when this
            // constructor runs, which the runtime does before any static member of this class is
            // first used.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.AddFileCommand");
        }
        
        /// <summary>
        /// Takes a PrivateObject and passes it up through the base constructors, so every instance
        /// member below reaches the same target through m_privateObject.
        /// </summary>
        public AddFileCommand_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        /// <summary>
        /// Exposes the reflected type so a test can build its own PrivateObject or call a member
        /// that has no wrapper here.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an AddFileCommand the test already holds, binding the PrivateObject to the
        /// AddFileCommand type so member lookups search that type.
        /// </summary>
        public static AddFileCommand_Accessor AttachShadow(object target) {
            return new AddFileCommand_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// The number after @ matches the parameter count of the shadowed member: two here, four
        /// and six in the overloads below, zero for each getter and one for each setter.
        /// </summary>
        [ShadowingAttribute("CreateCommand@2")]
        public static AddFileCommand CreateCommand(System.IO.DirectoryInfo repoInfo, System.Collections.Generic.IEnumerable<System.IO.FileInfo> newFiles) {
            // The type array, not the runtime types of the arguments, chooses among the three
            // CreateCommand overloads, so each entry must equal the declared parameter type
            // exactly. For example, a List<FileInfo> passed as newFiles still matches, because
            // slot 1 names IEnumerable<FileInfo>.
            System.Type[] paramTypes = new System.Type[2];
            object[] parameters = new object[2];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(System.Collections.Generic.IEnumerable<System.IO.FileInfo>);
            parameters[0] = repoInfo;
            parameters[1] = newFiles;
            // InvokeStatic returns object; the cast hands the test a real AddFileCommand, which it
            // can use directly or wrap with AttachShadow.
            return ((AddFileCommand)(m_privateType.InvokeStatic("CreateCommand", paramTypes, parameters)));
        }
        
        [ShadowingAttribute("CreateCommand@4")]
        public static AddFileCommand CreateCommand(System.IO.DirectoryInfo repoInfo, System.IO.DirectoryInfo searchRoot, System.IO.SearchOption searchOption, bool includeSubrepositories) {
            System.Type[] paramTypes = new System.Type[4];
            object[] parameters = new object[4];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(System.IO.DirectoryInfo);
            paramTypes[2] = typeof(System.IO.SearchOption);
            paramTypes[3] = typeof(bool);
            parameters[0] = repoInfo;
            parameters[1] = searchRoot;
            // The SearchOption and bool values are boxed into the object array, and the reflection
            // call converts them back to the parameter types of the chosen overload.
            parameters[2] = searchOption;
            parameters[3] = includeSubrepositories;
            return ((AddFileCommand)(m_privateType.InvokeStatic("CreateCommand", paramTypes, parameters)));
        }
        
        /// <summary>
        /// Same pattern with six slots. Both pattern sequences have the type
        /// IEnumerable&lt;string&gt;, so the type array cannot tell them apart; only their
        /// positions decide which becomes the include argument and which the exclude argument.
        /// </summary>
        [ShadowingAttribute("CreateCommand@6")]
        public static AddFileCommand CreateCommand(System.IO.DirectoryInfo repoInfo, System.IO.DirectoryInfo searchRoot, System.IO.SearchOption searchOption, System.Collections.Generic.IEnumerable<string> includeSearchPatterns, System.Collections.Generic.IEnumerable<string> excludeSearchPatterns, bool includeSubrepositories) {
            System.Type[] paramTypes = new System.Type[6];
            object[] parameters = new object[6];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(System.IO.DirectoryInfo);
            paramTypes[2] = typeof(System.IO.SearchOption);
            paramTypes[3] = typeof(System.Collections.Generic.IEnumerable<string>);
            paramTypes[4] = typeof(System.Collections.Generic.IEnumerable<string>);
            paramTypes[5] = typeof(bool);
            parameters[0] = repoInfo;
            parameters[1] = searchRoot;
            parameters[2] = searchOption;
            parameters[3] = includeSearchPatterns;
            parameters[4] = excludeSearchPatterns;
            parameters[5] = includeSubrepositories;
            return ((AddFileCommand)(m_privateType.InvokeStatic("CreateCommand", paramTypes, parameters)));
        }
        
        /// <summary>
        /// Forwards to the instance method on the wrapped object, so a test can pass a Process it
        /// controls and inspect the IHgCommandResult built from it. It overrides the virtual
        /// forwarder in HgCommandBase_Accessor, which reaches the target the same way.
        /// </summary>
        [ShadowingAttribute("GetCommandResult@1")]
        public override IHgCommandResult GetCommandResult(System.Diagnostics.Process hgProcess) {
            System.Type[] paramTypes = new System.Type[1];
            object[] parameters = new object[1];
            paramTypes[0] = typeof(System.Diagnostics.Process);
            parameters[0] = hgProcess;
            return ((IHgCommandResult)(this.m_privateObject.Invoke("GetCommandResult", paramTypes, parameters)));
        }
        
        /// <summary>
        /// Overriding ToString makes the accessor report the wrapped command's text rather than its
        /// own type name. The empty type array selects the parameterless overload.
        /// </summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString() {
            System.Type[] paramTypes = new System.Type[0];
            object[] parameters = new object[0];
            return ((string)(this.m_privateObject.Invoke("ToString", paramTypes, parameters)));
        }
        
        /// <summary>
        /// Returns nothing, because StringBuilder is a reference type: whatever the target appends
        /// to commandArgs stays visible in the caller's builder after the call.
        /// </summary>
        [ShadowingAttribute("GetFileArgsViaSearch@1")]
        public void GetFileArgsViaSearch(System.Text.StringBuilder commandArgs) {
            System.Type[] paramTypes = new System.Type[1];
            object[] parameters = new object[1];
            paramTypes[0] = typeof(System.Text.StringBuilder);
            parameters[0] = commandArgs;
            this.m_privateObject.Invoke("GetFileArgsViaSearch", paramTypes, parameters);
        }
        
        [ShadowingAttribute("SearchDirectory")]
        public System.IO.DirectoryInfo SearchDirectory {
            [ShadowingAttribute("get_SearchDirectory@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // Properties are reached through their accessor methods, which the runtime names
                // get_ and set_ followed by the property name.
                return ((System.IO.DirectoryInfo)(this.m_privateObject.Invoke("get_SearchDirectory", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_SearchDirectory@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(System.IO.DirectoryInfo);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_SearchDirectory", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("IncludePatterns")]
        public System.Collections.Generic.IEnumerable<string> IncludePatterns {
            [ShadowingAttribute("get_IncludePatterns@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((System.Collections.Generic.IEnumerable<string>)(this.m_privateObject.Invoke("get_IncludePatterns", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_IncludePatterns@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(System.Collections.Generic.IEnumerable<string>);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_IncludePatterns", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("ExcludePatterns")]
        public System.Collections.Generic.IEnumerable<string> ExcludePatterns {
            [ShadowingAttribute("get_ExcludePatterns@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((System.Collections.Generic.IEnumerable<string>)(this.m_privateObject.Invoke("get_ExcludePatterns", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_ExcludePatterns@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(System.Collections.Generic.IEnumerable<string>);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_ExcludePatterns", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("PatternSearchOption")]
        public System.IO.SearchOption PatternSearchOption {
            [ShadowingAttribute("get_PatternSearchOption@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // The object returned by reflection is unboxed back to SearchOption here.
                return ((System.IO.SearchOption)(this.m_privateObject.Invoke("get_PatternSearchOption", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_PatternSearchOption@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(System.IO.SearchOption);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_PatternSearchOption", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("TraverseSubrepositories")]
        public bool TraverseSubrepositories {
            [ShadowingAttribute("get_TraverseSubrepositories@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // Each get and each set is a separate reflection call on the live target, so the
                // accessor caches nothing and always sees the current value.
                return ((bool)(this.m_privateObject.Invoke("get_TraverseSubrepositories", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_TraverseSubrepositories@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(bool);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_TraverseSubrepositories", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("DryRunOnly")]
        public bool DryRunOnly {
            [ShadowingAttribute("get_DryRunOnly@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_DryRunOnly", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_DryRunOnly@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(bool);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_DryRunOnly", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("Files")]
        public System.Collections.Generic.IEnumerable<System.IO.FileInfo> Files {
            [ShadowingAttribute("get_Files@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // Returns whatever sequence object the target holds; this wrapper makes no copy of
                // it.
                return ((System.Collections.Generic.IEnumerable<System.IO.FileInfo>)(this.m_privateObject.Invoke("get_Files", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Files@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                object[] parameters = new object[1];
                paramTypes[0] = typeof(System.Collections.Generic.IEnumerable<System.IO.FileInfo>);
                parameters[0] = value;
                this.m_privateObject.Invoke("set_Files", paramTypes, parameters);
            }
        }
        
        [ShadowingAttribute("CommandText")]
        public static string CommandText {
            get {
                // CommandText is read as a static field of the target with GetStaticField, once
                // per get. It needs no instance, so a test can read it before creating any
                // command.
                return ((string)(m_privateType.GetStaticField("CommandText")));
            }
        }
    }
}
