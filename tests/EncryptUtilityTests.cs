/*
 * Checks that EncryptUtility's hashes of "abc" give the standard MD5 and SHA-1 digests as
 * uppercase hex. It also checks a shift cipher that adds eight to each character ('a' becomes
 * 'i'), a keyed cipher that must round-trip text containing non-ASCII characters, and that empty
 * or null input throws.
 */
using System;
using Common.Core.Security;
using Xunit;

public class EncryptUtilityTests
{
   [Fact]
   public void HashesGiveKnownDigests()
   {
      Assert.Equal("900150983CD24FB0D6963F7D28E17F72", EncryptUtility.MD5Encrypt("abc"));
      Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", EncryptUtility.SHA1Encrypt("abc"));
   }

   [Fact]
   public void CommonCipherShiftsEachCharacterByEight()
   {
      Assert.Equal("ijk", EncryptUtility.CommonEncrypt("abc"));
      Assert.Equal("abc", EncryptUtility.CommonDecrypt("ijk"));
   }

   [Fact]
   public void KeyCipherRoundTripsWithConfiguredKey()
   {
      string secret = EncryptUtility.KeyEncrypt("客户 secret");
      Assert.NotEqual("客户 secret", secret);
      Assert.Equal("客户 secret", EncryptUtility.KeyDecrypt(secret));
   }

   [Fact]
   public void EmptyInputIsRefused()
   {
      // Assert.Throws matches the exact type Exception and no subclass, so an ArgumentException
      // here would fail the test.
      Assert.Throws<Exception>(() => EncryptUtility.MD5Encrypt(""));
      Assert.Throws<Exception>(() => EncryptUtility.SHA1Encrypt(null));
      Assert.Throws<Exception>(() => EncryptUtility.CommonEncrypt(""));
      Assert.Throws<Exception>(() => EncryptUtility.CommonDecrypt(""));
   }
}
