namespace DORLEDEX.Mercurial
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Diagnostics;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    ///This is an accessor class used to access members declared with an internal, private, or protected access from 
    ///test code more conveniently. This class allows access to types and members marked with the ShadowingAttribute 
    ///custom attribute.
    ///</summary>
    public class IRepositoryManager_Impl : BaseShadow, IRepositoryManager_Accessor
    {
        /// <summary>
        ///This field holds the type of the member being accessed.
        ///</summary>
        protected static PrivateType m_privateType;
        /// <summary>
        ///Initializes static members of the IRepositoryManager_Impl type.
        ///</summary>
        static IRepositoryManager_Impl()
        {
            // The type is resolved by this exact assembly display name, so rebuilding the library
            // with a different version number or a strong-name key makes this lookup fail when the
            // class is first touched, before any test body runs.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.IRepositoryManager");
        }

        /// <summary>
        ///Initializes a new instance of the IRepositoryManager_Impl class that accesses members of the specified object.
        ///</summary>
        public IRepositoryManager_Impl(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        ///Gets a static type that provides access to members of the DORLEDEX.Mercurial.IRepositoryManager type.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches a shadow object to a real (non-shadow) instance.
        ///</summary>
        /// <returns>An instance of the IRepositoryManager_Impl type.</returns>
        public static IRepositoryManager_Impl AttachShadow(object a)
        {
            // The wrapped object is viewed through the shadowed type, so it must be assignable to
            // that type; member lookups then go to that type and not to the object's runtime
            // class.
            return new IRepositoryManager_Impl(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///Gets or sets the RepositoryLocation.
        ///</summary>
        [Shadowing("RepositoryLocation")]
        public virtual System.IO.DirectoryInfo RepositoryLocation
        {
            [Shadowing("get_RepositoryLocation@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                // Members are looked up by name plus the exact parameter type list; an empty type
                // array selects the parameterless getter, so renaming the property in the library
                // breaks this only at run time, not at compile time.
                return ((System.IO.DirectoryInfo)(m_privateObject.Invoke("get_RepositoryLocation", paramTypes, paramValues)));
            }
            [Shadowing("set_RepositoryLocation@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(System.IO.DirectoryInfo);
                paramValues[0] = value;
                // The value is passed through untouched, null included; any check on it is left to
                // the library's setter.
                m_privateObject.Invoke("set_RepositoryLocation", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///Gets or sets the HgConfiguration.
        ///</summary>
        [Shadowing("HgConfiguration")]
        public virtual IniParser.Model.IniData HgConfiguration
        {
            [Shadowing("get_HgConfiguration@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((IniParser.Model.IniData)(m_privateObject.Invoke("get_HgConfiguration", paramTypes, paramValues)));
            }
            [Shadowing("set_HgConfiguration@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(IniParser.Model.IniData);
                paramValues[0] = value;
                m_privateObject.Invoke("set_HgConfiguration", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///A test for Init
        ///</summary>
        [Shadowing("Init@1")]
        public virtual HgResult Init(System.IO.DirectoryInfo repoInfo)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[1];
            paramValues = new object[1];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramValues[0] = repoInfo;
            // Exceptions thrown inside the invoked member reach the caller through reflection, so
            // a test may have to inspect the inner exception instead of the library's own
            // exception type.
            return ((HgResult)(m_privateObject.Invoke("Init", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Clone
        ///</summary>
        [Shadowing("Clone@3")]
        public virtual HgResult Clone(string repositoryUrl, string username, string password)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[3];
            paramValues = new object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(string);
            paramValues[0] = repositoryUrl;
            paramValues[1] = username;
            paramValues[2] = password;
            // All three declared types are string, so null values for username or password still
            // resolve the same overload; only the type array picks the overload.
            return ((HgResult)(m_privateObject.Invoke("Clone", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Incoming
        ///</summary>
        [Shadowing("Incoming@0")]
        public virtual IncomingCommandResult Incoming()
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[0];
            paramValues = new object[0];
            return ((IncomingCommandResult)(m_privateObject.Invoke("Incoming", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Pull
        ///</summary>
        [Shadowing("Pull@0")]
        public virtual HgResult Pull()
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[0];
            paramValues = new object[0];
            return ((HgResult)(m_privateObject.Invoke("Pull", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for CommitAllChanges
        ///</summary>
        [Shadowing("CommitAllChanges@2")]
        public virtual HgResult CommitAllChanges(System.IO.DirectoryInfo repoInfo, string commitMessage)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[2];
            paramValues = new object[2];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(string);
            paramValues[0] = repoInfo;
            paramValues[1] = commitMessage;
            // The declared types here, not the runtime types of the arguments, decide which
            // library method is called, so a null commitMessage still reaches the two-argument
            // CommitAllChanges.
            return ((HgResult)(m_privateObject.Invoke("CommitAllChanges", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Add
        ///</summary>
        [Shadowing("Add@2")]
        public virtual HgResult Add(System.IO.DirectoryInfo repoInfo, System.IO.FileInfo[] newFiles)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[2];
            paramValues = new object[2];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(System.IO.FileInfo[]);
            paramValues[0] = repoInfo;
            paramValues[1] = newFiles;
            // There are two Add overloads; this type list (directory, file array) selects the
            // two-argument one. A mistake in the array would silently call a different overload or
            // fail to find one.
            return ((HgResult)(m_privateObject.Invoke("Add", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Add
        ///</summary>
        [Shadowing("Add@3")]
        public virtual HgResult Add(System.IO.DirectoryInfo repoInfo, System.IO.DirectoryInfo subDirectory, bool recursively)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[3];
            paramValues = new object[3];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(System.IO.DirectoryInfo);
            paramTypes[2] = typeof(bool);
            paramValues[0] = repoInfo;
            paramValues[1] = subDirectory;
            paramValues[2] = recursively;
            // Declaring bool as the third type is what tells this overload apart from the
            // two-argument Add; the value is boxed into the object array.
            return ((HgResult)(m_privateObject.Invoke("Add", paramTypes, paramValues)));
        }
    }


    /// <summary>
    ///This is an accessor class used to access members declared with an internal, private, or protected access from 
    ///test code more conveniently. This class allows access to types and members marked with the ShadowingAttribute 
    ///custom attribute.
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.RepositoryManager")]
    public class RepositoryManager_Accessor : BaseShadow, IRepositoryManager_Accessor
    {
        /// <summary>
        ///This field holds the type of the member being accessed.
        ///</summary>
        protected static PrivateType m_privateType;
        /// <summary>
        ///Initializes static members of the RepositoryManager_Accessor type.
        ///</summary>
        static RepositoryManager_Accessor()
        {
            // Same full assembly name as the other accessors here; every one of these strings has
            // to change together when the library's version or public key token changes.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.RepositoryManager");
        }

        /// <summary>
        ///Initializes a new instance of the RepositoryManager_Accessor class that accesses members of the specified object.
        ///</summary>
        public RepositoryManager_Accessor(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        ///Gets a static type that provides access to members of the DORLEDEX.Mercurial.RepositoryManager type.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches a shadow object to a real (non-shadow) instance.
        ///</summary>
        /// <returns>An instance of the RepositoryManager_Accessor type.</returns>
        public static RepositoryManager_Accessor AttachShadow(object a)
        {
            // Any RepositoryManager instance can be wrapped here, including one returned by Create
            // below, so tests can reach its non-public members.
            return new RepositoryManager_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///A test for Create
        ///</summary>
        [ShadowingAttribute("Create@2")]
        public static RepositoryManager Create(System.IO.DirectoryInfo repositoryLocation, [System.Runtime.InteropServices.Optional()] string filePathToExecutable)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[2];
            paramValues = new object[2];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(string);
            paramValues[0] = repositoryLocation;
            paramValues[1] = filePathToExecutable;
            // Static members go through the private type and not through a wrapped instance, so no
            // RepositoryManager object is needed to call this.
            return ((RepositoryManager)(m_privateType.InvokeStatic("Create", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for SearchPathForHg
        ///</summary>
        [ShadowingAttribute("SearchPathForHg@0")]
        public static string SearchPathForHg()
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[0];
            paramValues = new object[0];
            // Runs the library's own search for the executable, so the result depends on the
            // environment of the machine running the tests.
            return ((string)(m_privateType.InvokeStatic("SearchPathForHg", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for SearchFileSystemForHgPath
        ///</summary>
        [ShadowingAttribute("SearchFileSystemForHgPath@0")]
        public static string SearchFileSystemForHgPath()
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[0];
            paramValues = new object[0];
            // Like the path search above, this depends on the file system of the test machine, so
            // a test that uses it can pass on one machine and fail on another.
            return ((string)(m_privateType.InvokeStatic("SearchFileSystemForHgPath", paramTypes, paramValues)));
        }

        /// <summary>
        ///Gets the DefaultExecutableName.
        ///</summary>
        [ShadowingAttribute("DefaultExecutableName")]
        public string DefaultExecutableName
        {
            [ShadowingAttribute("get_DefaultExecutableName@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_DefaultExecutableName", paramTypes, paramValues)));
            }
        }


        /// <summary>
        ///Gets or sets the HgConfiguration.
        ///</summary>
        [ShadowingAttribute("HgConfiguration")]
        public IniParser.Model.IniData HgConfiguration
        {
            [ShadowingAttribute("get_HgConfiguration@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((IniParser.Model.IniData)(m_privateObject.Invoke("get_HgConfiguration", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_HgConfiguration@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(IniParser.Model.IniData);
                paramValues[0] = value;
                m_privateObject.Invoke("set_HgConfiguration", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///A test for RunSynchronousCommand
        ///</summary>
        [ShadowingAttribute("RunSynchronousCommand@1")]
        public Process RunSynchronousCommand(HgCommandBase command)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[1];
            paramValues = new object[1];
            paramTypes[0] = typeof(HgCommandBase);
            paramValues[0] = command;
            // The returned Process object comes from the library, and callers may need to dispose
            // it; this wrapper does not.
            return ((Process)(m_privateObject.Invoke("RunSynchronousCommand", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Init
        ///</summary>
        [ShadowingAttribute("Init@1")]
        public HgResult Init(System.IO.DirectoryInfo repoInfo)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[1];
            paramValues = new object[1];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramValues[0] = repoInfo;
            return ((HgResult)(m_privateObject.Invoke("Init", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Clone
        ///</summary>
        [ShadowingAttribute("Clone@3")]
        public HgResult Clone(string repositoryUrl, string username, string password)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[3];
            paramValues = new object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(string);
            paramTypes[2] = typeof(string);
            paramValues[0] = repositoryUrl;
            paramValues[1] = username;
            paramValues[2] = password;
            return ((HgResult)(m_privateObject.Invoke("Clone", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Incoming
        ///</summary>
        [ShadowingAttribute("Incoming@0")]
        public IncomingCommandResult Incoming()
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[0];
            paramValues = new object[0];
            return ((IncomingCommandResult)(m_privateObject.Invoke("Incoming", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Pull
        ///</summary>
        [ShadowingAttribute("Pull@0")]
        public HgResult Pull()
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[0];
            paramValues = new object[0];
            return ((HgResult)(m_privateObject.Invoke("Pull", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for CommitAllChanges
        ///</summary>
        [ShadowingAttribute("CommitAllChanges@2")]
        public HgResult CommitAllChanges(System.IO.DirectoryInfo repoInfo, string commitMessage)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[2];
            paramValues = new object[2];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(string);
            paramValues[0] = repoInfo;
            paramValues[1] = commitMessage;
            return ((HgResult)(m_privateObject.Invoke("CommitAllChanges", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Add
        ///</summary>
        [ShadowingAttribute("Add@2")]
        public HgResult Add(System.IO.DirectoryInfo repoInfo, System.IO.FileInfo[] newFiles)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[2];
            paramValues = new object[2];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(System.IO.FileInfo[]);
            paramValues[0] = repoInfo;
            paramValues[1] = newFiles;
            return ((HgResult)(m_privateObject.Invoke("Add", paramTypes, paramValues)));
        }

        /// <summary>
        ///A test for Add
        ///</summary>
        [ShadowingAttribute("Add@3")]
        public HgResult Add(System.IO.DirectoryInfo repoInfo, System.IO.DirectoryInfo subDirectory, bool recursively)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[3];
            paramValues = new object[3];
            paramTypes[0] = typeof(System.IO.DirectoryInfo);
            paramTypes[1] = typeof(System.IO.DirectoryInfo);
            paramTypes[2] = typeof(bool);
            paramValues[0] = repoInfo;
            paramValues[1] = subDirectory;
            paramValues[2] = recursively;
            return ((HgResult)(m_privateObject.Invoke("Add", paramTypes, paramValues)));
        }


        /// <summary>
        ///Gets or sets the ExecutableInfo.
        ///</summary>
        [ShadowingAttribute("ExecutableInfo")]
        public System.IO.FileInfo ExecutableInfo
        {
            [ShadowingAttribute("get_ExecutableInfo@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((System.IO.FileInfo)(m_privateObject.Invoke("get_ExecutableInfo", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ExecutableInfo@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(System.IO.FileInfo);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ExecutableInfo", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///Gets or sets the RepositoryLocation.
        ///</summary>
        [ShadowingAttribute("RepositoryLocation")]
        public System.IO.DirectoryInfo RepositoryLocation
        {
            [ShadowingAttribute("get_RepositoryLocation@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((System.IO.DirectoryInfo)(m_privateObject.Invoke("get_RepositoryLocation", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_RepositoryLocation@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(System.IO.DirectoryInfo);
                paramValues[0] = value;
                m_privateObject.Invoke("set_RepositoryLocation", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///Gets or sets the _hgrc.
        ///</summary>
        [ShadowingAttribute("_hgrc")]
        public IniParser.Model.IniData _hgrc
        {
            get
            {
                // Reads the private field directly, skipping any logic in the HgConfiguration
                // getter, so the value can differ from what the property reports, for example
                // before the property has loaded it.
                return ((IniParser.Model.IniData)(m_privateObject.GetField("_hgrc")));
            }
            set
            {
                // Writes the field directly and skips any validation or side effects in the
                // HgConfiguration setter.
                m_privateObject.SetField("_hgrc", value);
            }
        }
    }


    /// <summary>
    ///This is an accessor class used to access members declared with an internal, private, or protected access from 
    ///test code more conveniently. This class allows access to types and members marked with the ShadowingAttribute 
    ///custom attribute.
    ///</summary>
    public class IHgCommandResult_Impl : BaseShadow, IHgCommandResult_Accessor
    {
        /// <summary>
        ///This field holds the type of the member being accessed.
        ///</summary>
        protected static PrivateType m_privateType;
        /// <summary>
        ///Initializes static members of the IHgCommandResult_Impl type.
        ///</summary>
        static IHgCommandResult_Impl()
        {
            // The name is bound to the interface type, so members are looked up on the interface
            // and not on whichever concrete result class the wrapped object happens to be.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.IHgCommandResult");
        }

        /// <summary>
        ///Initializes a new instance of the IHgCommandResult_Impl class that accesses members of the specified object.
        ///</summary>
        public IHgCommandResult_Impl(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        ///Gets a static type that provides access to members of the DORLEDEX.Mercurial.IHgCommandResult type.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches a shadow object to a real (non-shadow) instance.
        ///</summary>
        /// <returns>An instance of the IHgCommandResult_Impl type.</returns>
        public static IHgCommandResult_Impl AttachShadow(object a)
        {
            return new IHgCommandResult_Impl(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///Gets the ResultData.
        ///</summary>
        [Shadowing("ResultData")]
        public virtual string ResultData
        {
            [Shadowing("get_ResultData@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                // Invoked through the interface type, so the object's own implementation runs even
                // when it is explicitly implemented.
                return ((string)(m_privateObject.Invoke("get_ResultData", paramTypes, paramValues)));
            }
        }


        /// <summary>
        ///Gets the ErrorData.
        ///</summary>
        [Shadowing("ErrorData")]
        public virtual string ErrorData
        {
            [Shadowing("get_ErrorData@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_ErrorData", paramTypes, paramValues)));
            }
        }


        /// <summary>
        ///Gets the ExitCode.
        ///</summary>
        [Shadowing("ExitCode")]
        public virtual HgResult ExitCode
        {
            [Shadowing("get_ExitCode@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                // The cast to HgResult needs the value returned by the library to be that enum
                // type; a change of the member's return type shows up here as a cast failure at
                // run time.
                return ((HgResult)(m_privateObject.Invoke("get_ExitCode", paramTypes, paramValues)));
            }
        }
    }


    /// <summary>
    ///This is an accessor class used to access members declared with an internal, private, or protected access from 
    ///test code more conveniently. This class allows access to types and members marked with the ShadowingAttribute 
    ///custom attribute.
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.HgCommandResultBase")]
    public class HgCommandResultBase_Accessor : BaseShadow, IHgCommandResult_Accessor
    {
        /// <summary>
        ///This field holds the type of the member being accessed.
        ///</summary>
        protected static PrivateType m_privateType;
        /// <summary>
        ///Initializes static members of the HgCommandResultBase_Accessor type.
        ///</summary>
        static HgCommandResultBase_Accessor()
        {
            // Resolved against the base result type, so the fields read below (_stdout, _stderr,
            // HgProcess) must be declared on that type itself, not only on a derived result class.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.HgCommandResultBase");
        }

        /// <summary>
        ///Initializes a new instance of the HgCommandResultBase_Accessor class that accesses members of the specified object.
        ///</summary>
        public HgCommandResultBase_Accessor(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        ///Gets a static type that provides access to members of the DORLEDEX.Mercurial.HgCommandResultBase type.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches a shadow object to a real (non-shadow) instance.
        ///</summary>
        /// <returns>An instance of the HgCommandResultBase_Accessor type.</returns>
        public static HgCommandResultBase_Accessor AttachShadow(object a)
        {
            return new HgCommandResultBase_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///Gets the ResultData.
        ///</summary>
        [ShadowingAttribute("ResultData")]
        public string ResultData
        {
            [ShadowingAttribute("get_ResultData@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_ResultData", paramTypes, paramValues)));
            }
        }


        /// <summary>
        ///Gets the ErrorData.
        ///</summary>
        [ShadowingAttribute("ErrorData")]
        public string ErrorData
        {
            [ShadowingAttribute("get_ErrorData@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_ErrorData", paramTypes, paramValues)));
            }
        }


        /// <summary>
        ///Gets the Process.
        ///</summary>
        [ShadowingAttribute("Process")]
        public Process Process
        {
            [ShadowingAttribute("get_Process@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((Process)(m_privateObject.Invoke("get_Process", paramTypes, paramValues)));
            }
        }


        /// <summary>
        ///Gets the ExitCode.
        ///</summary>
        [ShadowingAttribute("ExitCode")]
        public virtual HgResult ExitCode
        {
            [ShadowingAttribute("get_ExitCode@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((HgResult)(m_privateObject.Invoke("get_ExitCode", paramTypes, paramValues)));
            }
        }


        /// <summary>
        ///Gets or sets the _stdout.
        ///</summary>
        [ShadowingAttribute("_stdout")]
        public string _stdout
        {
            get
            {
                // Raw field read; this can differ from ResultData if that getter trims, fills or
                // otherwise processes the captured output.
                return ((string)(m_privateObject.GetField("_stdout")));
            }
            set
            {
                // Lets a test plant output text without running a process; the getters above then
                // read whatever is put here.
                m_privateObject.SetField("_stdout", value);
            }
        }


        /// <summary>
        ///Gets or sets the _stderr.
        ///</summary>
        [ShadowingAttribute("_stderr")]
        public string _stderr
        {
            get
            {
                // Raw error-output field, which ErrorData may process before returning.
                return ((string)(m_privateObject.GetField("_stderr")));
            }
            set
            {
                // Setting this directly lets a test fake error output for a result object.
                m_privateObject.SetField("_stderr", value);
            }
        }


        /// <summary>
        ///Gets the HgProcess.
        ///</summary>
        [ShadowingAttribute("HgProcess")]
        public Process HgProcess
        {
            get
            {
                // Read-only here on purpose only in the sense that no setter is generated; the
                // field is fetched as it stands, and may be null if no process was attached.
                return ((Process)(m_privateObject.GetField("HgProcess")));
            }
        }
    }


    /// <summary>
    ///This is an accessor class used to access members declared with an internal, private, or protected access from 
    ///test code more conveniently. This class allows access to types and members marked with the ShadowingAttribute 
    ///custom attribute.
    ///</summary>
    public class IHgCommand_Impl : BaseShadow, IHgCommand_Accessor
    {
        /// <summary>
        ///This field holds the type of the member being accessed.
        ///</summary>
        protected static PrivateType m_privateType;
        /// <summary>
        ///Initializes static members of the IHgCommand_Impl type.
        ///</summary>
        static IHgCommand_Impl()
        {
            // Binds to the command interface; a member that exists only on a concrete command
            // class cannot be reached through this accessor.
            m_privateType = new PrivateType("DORLEDEX.Mercurial, Version=1.0.4358.26784, Culture=neutral, PublicKeyToken=null", "DORLEDEX.Mercurial.IHgCommand");
        }

        /// <summary>
        ///Initializes a new instance of the IHgCommand_Impl class that accesses members of the specified object.
        ///</summary>
        public IHgCommand_Impl(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        ///Gets a static type that provides access to members of the DORLEDEX.Mercurial.IHgCommand type.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches a shadow object to a real (non-shadow) instance.
        ///</summary>
        /// <returns>An instance of the IHgCommand_Impl type.</returns>
        public static IHgCommand_Impl AttachShadow(object a)
        {
            return new IHgCommand_Impl(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///A test for ToString
        ///</summary>
        [Shadowing("ToString@0")]
        public virtual string ToString()
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[0];
            paramValues = new object[0];
            // The name lookup finds the command's ToString, whose text is the command line as the
            // library builds it; tests can compare it to check the flags set below.
            return ((string)(m_privateObject.Invoke("ToString", paramTypes, paramValues)));
        }

        /// <summary>
        ///Gets or sets the Debug.
        ///</summary>
        [Shadowing("Debug")]
        public virtual bool Debug
        {
            [Shadowing("get_Debug@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_Debug", paramTypes, paramValues)));
            }
            [Shadowing("set_Debug@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                // The bool is boxed into the argument array; the typeof(bool) entry is what lets
                // the one-argument setter be found.
                m_privateObject.Invoke("set_Debug", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///Gets or sets the Traceback.
        ///</summary>
        [Shadowing("Traceback")]
        public virtual bool Traceback
        {
            [Shadowing("get_Traceback@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_Traceback", paramTypes, paramValues)));
            }
            [Shadowing("set_Traceback@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Traceback", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///Gets or sets the Time.
        ///</summary>
        [Shadowing("Time")]
        public virtual bool Time
        {
            [Shadowing("get_Time@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_Time", paramTypes, paramValues)));
            }
            [Shadowing("set_Time@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Time", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///Gets or sets the Profile.
        ///</summary>
        [Shadowing("Profile")]
        public virtual bool Profile
        {
            [Shadowing("get_Profile@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_Profile", paramTypes, paramValues)));
            }
            [Shadowing("set_Profile@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Profile", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///Gets or sets the Interactive.
        ///</summary>
        [Shadowing("Interactive")]
        public virtual bool Interactive
        {
            [Shadowing("get_Interactive@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_Interactive", paramTypes, paramValues)));
            }
            [Shadowing("set_Interactive@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Interactive", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///Gets or sets the VerboseOutput.
        ///</summary>
        [Shadowing("VerboseOutput")]
        public virtual bool VerboseOutput
        {
            [Shadowing("get_VerboseOutput@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_VerboseOutput", paramTypes, paramValues)));
            }
            [Shadowing("set_VerboseOutput@1")]
            set
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[1];
                paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_VerboseOutput", paramTypes, paramValues);
            }
        }


        /// <summary>
        ///Gets the Repository.
        ///</summary>
        [Shadowing("Repository")]
        public virtual System.IO.DirectoryInfo Repository
        {
            [Shadowing("get_Repository@0")]
            get
            {
                Type[] paramTypes;
                object[] paramValues;
                paramTypes = new System.Type[0];
                paramValues = new object[0];
                // No setter is generated, so the repository directory of a command can only be
                // read through this accessor.
                return ((System.IO.DirectoryInfo)(m_privateObject.Invoke("get_Repository", paramTypes, paramValues)));
            }
        }


        /// <summary>
        ///A test for GetCommandResult
        ///</summary>
        [Shadowing("GetCommandResult@1")]
        public virtual IHgCommandResult GetCommandResult(Process hgProcess)
        {
            Type[] paramTypes;
            object[] paramValues;
            paramTypes = new System.Type[1];
            paramValues = new object[1];
            paramTypes[0] = typeof(Process);
            paramValues[0] = hgProcess;
            // The process is handed over as given; whether it must have exited or be disposed is
            // up to the library's GetCommandResult.
            return ((IHgCommandResult)(m_privateObject.Invoke("GetCommandResult", paramTypes, paramValues)));
        }
    }
}
