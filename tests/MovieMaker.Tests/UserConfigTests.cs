/*
 * Checks that a value written by one UserConfig is read back by another through the registry, and
 * that a key never set reads as null.
 */
using MovieMaker.Infrastructure;
using System;
using Xunit;

namespace MovieMaker.Tests
{
    public class UserConfigTests
    {
        [Fact]
        public void SetValueIsReadBackByANewUserConfigAndAKeyNeverSetIsNull()
        {
            var version = Guid.NewGuid().ToString();
            new UserConfig().Set("MessageVersion", version);

            Assert.Equal(version, new UserConfig().Get<string>("MessageVersion"));
            Assert.Null(new UserConfig().Get<string>(Guid.NewGuid().ToString()));
        }
    }
}
