using DORLEDEX.Mercurial;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.IO;
using IniParser;
using IniParser.Model;
namespace DORLEDEX.Mercurial
{


    /// <summary>
    ///IRepositoryManager 的 Accessor
    ///</summary>
    [ShadowingAttribute("DORLEDEX.Mercurial.IRepositoryManager")]
    public interface IRepositoryManager_Accessor
    {
        // 属性: 

        /// <summary>
        ///函数 "public DirectoryInfo get_RepositoryLocation()" 的 Accessor(属性 RepositoryLocation 的 Getter)
        ///</summary>
        [ShadowingAttribute("RepositoryLocation")]
        DirectoryInfo RepositoryLocation
        {
            // The repository location can be read and written, so tests can point the manager at
            // another directory before calling its commands.
            [ShadowingAttribute("get_RepositoryLocation@0")]
            get;
            // The setter is marked @1 for its single DirectoryInfo value.
            [ShadowingAttribute("set_RepositoryLocation@1")]
            set;
        }

        /// <summary>
        ///函数 "public IniData get_HgConfiguration()" 的 Accessor(属性 HgConfiguration 的 Getter)
        ///</summary>
        [ShadowingAttribute("HgConfiguration")]
        IniData HgConfiguration
        {
            // The settings are exposed as parsed IniData from the INI file parser, not as raw
            // text.
            [ShadowingAttribute("get_HgConfiguration@0")]
            get;
            // Because a setter is shadowed, a test can swap in its own IniData object before
            // running commands.
            [ShadowingAttribute("set_HgConfiguration@1")]
            set;
        }

        // 签名 Init(System.IO.DirectoryInfo) 的方法 。

        /// <summary>
        ///函数 "public HgResult Init(DirectoryInfo repoInfo)" 的 Accessor
        ///</summary>
        [ShadowingAttribute("Init@1")]
        HgResult Init(DirectoryInfo repoInfo);

        // 签名 Clone(System.String,System.String,System.String) 的方法 。

        /// <summary>
        ///函数 "public HgResult Clone(System.String, System.String, System.String)" 的 Accessor
        ///</summary>
        [ShadowingAttribute("Clone@3")]
        HgResult Clone(string repositoryUrl, string username, string password);

        /// <summary>
        ///函数 "public IncomingCommandResult Incoming()" 的 Accessor
        ///</summary>
        [ShadowingAttribute("Incoming@0")]
        IncomingCommandResult Incoming();

        /// <summary>
        ///函数 "public HgResult Pull()" 的 Accessor
        ///</summary>
        [ShadowingAttribute("Pull@0")]
        HgResult Pull();

        // 签名 CommitAllChanges(System.IO.DirectoryInfo,System.String) 的方法 。

        /// <summary>
        ///函数 "public HgResult CommitAllChanges(DirectoryInfo repoInfo, System.String)" 的 Accessor
        ///</summary>
        [ShadowingAttribute("CommitAllChanges@2")]
        HgResult CommitAllChanges(DirectoryInfo repoInfo, string commitMessage);

        // 签名 Add(System.IO.DirectoryInfo,System.IO.FileInfo[]) 的方法 。

        /// <summary>
        ///函数 "public HgResult Add(DirectoryInfo repoInfo, FileInfo[] newFiles)" 的 Accessor
        ///</summary>
        [ShadowingAttribute("Add@2")]
        HgResult Add(DirectoryInfo repoInfo, FileInfo[] newFiles);

        // 签名 Add(System.IO.DirectoryInfo,System.IO.DirectoryInfo,System.Boolean) 的方法 。

        /// <summary>
        ///函数 "public HgResult Add(DirectoryInfo repoInfo, DirectoryInfo subDirectory, System.Boolean)" 的 Accessor
        ///</summary>
        [ShadowingAttribute("Add@3")]
        HgResult Add(DirectoryInfo repoInfo, DirectoryInfo subDirectory, bool recursively);
    }
}
