namespace DORLEDEX.Mercurial
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Diagnostics;

    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    /// This type is used to test private and internal accessors. 
    /// This type is generated and is revealed in the Test Results view so that you can view the generated code.
    /// </summary>
    [Shadowing("DORLEDEX.Mercurial.AddDirectoryCommand")]
    public class AddDirectoryCommand_Accessor : HgCommandBase_Accessor
    {
        /// <summary>
        /// Shared by all instances and hidden by a new field of the same name here, so static
        /// lookups go to AddDirectoryCommand rather than to the base accessor's type.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// This static constructor is used to create a PrivateType that represents the type of the private or internal class.
        /// </summary>
        static AddDirectoryCommand_Accessor()
        {
            // The assembly and type are named as strings, so renaming either, or changing the
            // assembly version, only fails at run time when this type first loads, making every
            // member of the accessor unusable.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.AddDirectoryCommand");
        }

        /// <summary>
        /// This constructor is used to initialize an instance accessor with an existing private object.
        /// </summary>
        public AddDirectoryCommand_Accessor(PrivateObject a) : 
                base(a)
        {
        }

        /// <summary>
        /// This property returns the PrivateType used to access static members.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static new AddDirectoryCommand_Accessor AttachShadow(object a)
        {
            // Wraps an existing object without copying it, so changes made through the accessor
            // show up on the object passed in. The object must be an AddDirectoryCommand, or the
            // PrivateObject cannot bind it to this type.
            return new AddDirectoryCommand_Accessor(new PrivateObject(a, m_privateType));
        }
        /// <summary>
        /// This method is a Shadow of a private or internal member of a type.
        /// </summary>
        [Shadowing("CreateCommand@3")]
        public static new AddDirectoryCommand CreateCommand(DirectoryInfo repoInfo, DirectoryInfo subDirectory, bool recursively)
        {
            // Exact parameter types are given so the lookup finds the three-argument overload even
            // when an argument is null, which value-based lookup could not type.
            Type[] paramTypes = new Type[3];
            object[] paramObjs = new object[3];
            paramTypes[0] = typeof(DirectoryInfo);
            paramTypes[1] = typeof(DirectoryInfo);
            paramTypes[2] = typeof(bool);

            paramObjs[0] = repoInfo;
            paramObjs[1] = subDirectory;
            paramObjs[2] = recursively;
            // Invoked on the type rather than an instance because CreateCommand is static. Any
            // exception it throws reaches the caller wrapped by reflection, not as the original
            // type.
            return ((AddDirectoryCommand)(m_privateType.InvokeStatic("CreateCommand", paramTypes, paramObjs)));
        }

        /// <summary>
        /// This method is a Shadow of a private or internal member of a type.
        /// </summary>
        [Shadowing("GetCommandResult@1")]
        public override IHgCommandResult GetCommandResult(System.Diagnostics.Process hgProcess)
        {
            Type[] paramTypes = new Type[1];
            object[] paramObjs = new object[1];
            paramTypes[0] = typeof(System.Diagnostics.Process);

            paramObjs[0] = hgProcess;
            // Calls the private implementation on the wrapped object, so the override here never
            // reaches the base accessor's version.
            return ((IHgCommandResult)(m_privateObject.Invoke("GetCommandResult", paramTypes, paramObjs)));
        }

        /// <summary>
        /// This method is a Shadow of a private or protected member of a type.
        /// </summary>
        [Shadowing("ToString@0")]
        public override string ToString()
        {
            Type[] paramTypes = new Type[0];
            object[] paramObjs = new object[0];
            // Goes through reflection so the wrapped command's own ToString runs, rather than the
            // accessor's.
            return ((string)(m_privateObject.Invoke("ToString", paramTypes, paramObjs)));
        }

        /// <summary>
        /// This returns a private property.
        /// </summary>
        [Shadowing("TargetDirectory")]
        public DirectoryInfo TargetDirectory
        {
            [Shadowing("get_TargetDirectory@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramObjs = new object[0];
                // Returns the same DirectoryInfo the command holds, so changing it changes the
                // command.
                return ((DirectoryInfo)(m_privateObject.Invoke("get_TargetDirectory", paramTypes, paramObjs)));
            }
            [Shadowing("set_TargetDirectory@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramObjs = new object[1];
                paramTypes[0] = typeof(DirectoryInfo);

                paramObjs[0] = value;
                // Setting null is passed through unchanged; whether the command accepts it is
                // decided by its own setter.
                m_privateObject.Invoke("set_TargetDirectory", paramTypes, paramObjs);
            }
        }

        /// <summary>
        /// This returns a private property.
        /// </summary>
        [Shadowing("IncludePattern")]
        public string IncludePattern
        {
            [Shadowing("get_IncludePattern@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramObjs = new object[0];
                return ((string)(m_privateObject.Invoke("get_IncludePattern", paramTypes, paramObjs)));
            }
            [Shadowing("set_IncludePattern@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramObjs = new object[1];
                paramTypes[0] = typeof(string);

                paramObjs[0] = value;
                m_privateObject.Invoke("set_IncludePattern", paramTypes, paramObjs);
            }
        }

        /// <summary>
        /// This returns a private property.
        /// </summary>
        [Shadowing("ExcludePattern")]
        public string ExcludePattern
        {
            [Shadowing("get_ExcludePattern@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramObjs = new object[0];
                return ((string)(m_privateObject.Invoke("get_ExcludePattern", paramTypes, paramObjs)));
            }
            [Shadowing("set_ExcludePattern@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramObjs = new object[1];
                paramTypes[0] = typeof(string);

                paramObjs[0] = value;
                m_privateObject.Invoke("set_ExcludePattern", paramTypes, paramObjs);
            }
        }

        /// <summary>
        /// This returns a private property.
        /// </summary>
        [Shadowing("RecursivelyAll")]
        public bool RecursivelyAll
        {
            [Shadowing("get_RecursivelyAll@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramObjs = new object[0];
                // The cast unboxes the result; if the property's type ever stops being bool, this
                // throws at run time instead of failing to compile.
                return ((bool)(m_privateObject.Invoke("get_RecursivelyAll", paramTypes, paramObjs)));
            }
            [Shadowing("set_RecursivelyAll@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramObjs = new object[1];
                paramTypes[0] = typeof(bool);

                paramObjs[0] = value;
                m_privateObject.Invoke("set_RecursivelyAll", paramTypes, paramObjs);
            }
        }

        /// <summary>
        /// This returns a private property.
        /// </summary>
        [Shadowing("TraverseIntoSubrepositories")]
        public bool TraverseIntoSubrepositories
        {
            [Shadowing("get_TraverseIntoSubrepositories@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramObjs = new object[0];
                return ((bool)(m_privateObject.Invoke("get_TraverseIntoSubrepositories", paramTypes, paramObjs)));
            }
            [Shadowing("set_TraverseIntoSubrepositories@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramObjs = new object[1];
                paramTypes[0] = typeof(bool);

                paramObjs[0] = value;
                m_privateObject.Invoke("set_TraverseIntoSubrepositories", paramTypes, paramObjs);
            }
        }

        /// <summary>
        /// This returns a private property.
        /// </summary>
        [Shadowing("Files")]
        public List<FileInfo> Files
        {
            [Shadowing("get_Files@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramObjs = new object[0];
                // The list comes back as the command's own instance, so adding or removing files
                // here changes the command's file list directly.
                return ((List<System.IO.FileInfo>)(m_privateObject.Invoke("get_Files", paramTypes, paramObjs)));
            }
            [Shadowing("set_Files@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramObjs = new object[1];
                // The declared type must match the setter's parameter exactly, List<FileInfo>;
                // passing another collection type through this signature would not bind.
                paramTypes[0] = typeof(System.Collections.Generic.List<System.IO.FileInfo>);

                paramObjs[0] = value;
                m_privateObject.Invoke("set_Files", paramTypes, paramObjs);
            }
        }

        /// <summary>
        /// This returns a private property.
        /// </summary>
        [Shadowing("DryRunOnly")]
        public bool DryRunOnly
        {
            [Shadowing("get_DryRunOnly@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramObjs = new object[0];
                // Like the other Boolean properties, this unboxes the result and fails at run time
                // if the type changes.
                return ((bool)(m_privateObject.Invoke("get_DryRunOnly", paramTypes, paramObjs)));
            }
            [Shadowing("set_DryRunOnly@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramObjs = new object[1];
                paramTypes[0] = typeof(bool);

                paramObjs[0] = value;
                m_privateObject.Invoke("set_DryRunOnly", paramTypes, paramObjs);
            }
        }

        /// <summary>
        /// This returns a private field.
        /// </summary>
        [Shadowing("CommandText")]
        public static new string CommandText
        {
            get
            {
                // Read as a static field on the command type, not as a property. Renaming the
                // field or making it an instance member breaks this only at run time. There is no
                // setter, so tests can read the text but not change it.
                return ((string)(m_privateType.GetStaticField("CommandText")));
            }
        }
    }
}
