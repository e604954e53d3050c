/*
 * Declares ZipFileHelper with a private ZipWork method that takes a zip path and file paths.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;


public class ZipFileHelper
{
    void ZipWork(string zipPath, string[] paths)
    {
    }
}
