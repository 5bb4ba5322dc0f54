using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;

namespace VelraVex.Tests
{
    public class ExtensionsTests
    {
        [Fact]
        public void AppendQueryParametersJoinsAndEncodes()
        {
            var builder = new UriBuilder("http://127.0.0.1/v1/path");

            builder.AppendQueryParameters(new Dictionary<string, string> { { "key", "a b&c" }, { "machine", "m" } });

            Assert.Equal("?key=a+b%26c&machine=m", builder.Query);
        }

        [Fact]
        public void FromJsonRefusesAnUnknownMember()
        {
            Assert.Throws<JsonSerializationException>(() => "{\"Code\":0,\"Response\":null,\"Extra\":1}".FromJson<ApiResponse>());
        }

        [Fact]
        public void TrimToUsernameKeepsTheFirstTwentyCharacters()
        {
            Assert.Equal("0c2c8a51-3c43-4e36-9", new Guid("0c2c8a51-3c43-4e36-9d8c-1f7a9e5b2d60").TrimToUsername());
        }
    }
}
