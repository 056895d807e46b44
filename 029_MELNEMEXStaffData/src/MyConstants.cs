/*
 * Finds the application's config file and reads a license key from it. License reads through
 * ConfigFile, so the file search runs first, and the setters on both override the lazily found
 * values.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;

using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData
{
 public class MyConstants
 {
  static string _configFile = "";
  public static string ConfigFile {
  [MethodImpl(MethodImplOptions.NoInlining)] get {
   // The search runs only while the cached path is empty. If no file qualifies, the field stays
   // empty and each later get searches again.
   if (string.IsNullOrEmpty(_configFile)) {
    string pattern = EncryptedStrings.Get(17054);
    string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, pattern, SearchOption.TopDirectoryOnly);

    foreach (string file in files) {
     // The first match whose path lacks a second EncryptedStrings value wins. Directory.GetFiles
     // gives no fixed order, so with several qualifying files the chosen one can vary.
     if (!file.Contains(EncryptedStrings.Get(17082))) {
      _configFile = file;
      break;
     }
    }
   }

   return _configFile;
  }
  [MethodImpl(MethodImplOptions.NoInlining)] set {
   _configFile = value;
  }
 }
  static string _licensekey = "";
 public static string License {
  [MethodImpl(MethodImplOptions.NoInlining)] get {
   // Until the setter stores a key, every get rereads it from the config file.
   if (string.IsNullOrEmpty(_licensekey))
   {
    AppConfig cfg = new AppConfig(MyConstants.ConfigFile);
    string licensekey = cfg.AppConfigGet(EncryptedStrings.Get(17100));
    return licensekey;
   }

   return _licensekey;
  }
  [MethodImpl(MethodImplOptions.NoInlining)] set {
   _licensekey = value;
  }
 }
 }
}
