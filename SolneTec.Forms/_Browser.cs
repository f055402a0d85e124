/*
 * Turns a typed name into an absolute path under a base directory, which NormalizeRelativePath
 * ends with a backslash.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace SolneTec.Forms {
	internal static class _Browser {
		internal static string NormalizeRelativePath(string relativePath) {
			if(relativePath == null) { relativePath = ""; }
			if(relativePath.Length > 0) {
				if(relativePath[relativePath.Length - 1] != '\\') {
					relativePath = relativePath + "\\";
				}
			}
			return relativePath;
		}
		internal static string GetName(string relativePath, string name) {
			string path = "";
			if(name.Length == 0) {
				path = "";
			} else {
				// Bare current-directory and root markers give an empty result, and are checked
				// before the UNC test.
				if(name == "." || name == ".\\" || name == "\\\\" || name == "\\") { return ""; }
				if(name.StartsWith("\\\\")) {
					path = name;
				} else {
					if(name.Length > 1 && name.Substring(1,1) == ":") {
						path = name;
					} else {
						if(name.StartsWith("\\")) {
							// Prefixing "." stops Path.Combine from treating "\sub" as rooted, so
							// it stays under relativePath.
							path = Path.Combine(relativePath,"." + name);
						} else {
							path = Path.Combine(relativePath,name);
						}
					}
				}
			}
			if(path.Length > 0) {
				// Resolves "." and ".." segments, so "C:\a\" with "..\b" gives "C:\b".
				path = Path.GetFullPath(path);
			}
			return path;
		}
	} // _Browser
} // SolneTec.Forms
