/*
 * Checks that server replies decode from XML into their response types, and that content formats
 * and character and figure params come back intact from a protobuf-net round trip. FromXml and
 * RoundTrip are the shared helpers. Each test builds its data inline and asserts on the decoded
 * copy, including which subtype is produced when only a base type is asked for.
 */
using System.IO;
using System.Xml.Serialization;
using Talreria.Common.O.Quest;
using Talreria.Common.O.Response;
using Xunit;

namespace DataTests
{
    // Server replies (001) decoded from XML, content tables and character params (004) through
    // protobuf-net.
    public class DataTests
    {
        /// <summary>
        /// Builds a new XmlSerializer for the requested type on every call and reads the whole
        /// string through a StringReader.
        /// </summary>
        static T FromXml<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        static T RoundTrip<T>(T value)
        {
            var ms = new MemoryStream();
            ProtoBuf.Serializer.Serialize(ms, value);
            // The stream must be rewound after Serialize, or Deserialize would start reading at
            // the end of what was just written.
            ms.Position = 0;
            return ProtoBuf.Serializer.Deserialize<T>(ms);
        }

        [Fact]
        public void ReplyDecodesSessionValuesAndXsiTypeSubclass()
        {
            // The reply is held as its Response base, to check that Token, UserNo and Status are
            // read through the base. The xsi:type attribute on areaClearState picks the
            // ArksAreaClearState subclass.
            Response r = FromXml<GetQuestListResponse>(
                "<GetQuestListResponse xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>" +
                "<Token>tk</Token><UserNo>7</UserNo><Status><CuMaintenanceType>2</CuMaintenanceType></Status>" +
                "<questCounterInfo><areaList><AreaSummary><areaNo>4</areaNo><category>Emergency</category>" +
                "<areaClearState xsi:type='ArksAreaClearState'><areaMedalTotal>5</areaMedalTotal></areaClearState>" +
                "</AreaSummary></areaList></questCounterInfo></GetQuestListResponse>");

            Assert.Equal("tk", r.Token);
            Assert.Equal(7u, r.UserNo);
            Assert.Equal(2, r.Status.CuMaintenanceType);
            AreaSummary area = ((GetQuestListResponse)r).questCounterInfo.areaList[0];
            Assert.Equal(AreaCategory.Emergency, area.category);
            // IsType checks the runtime subclass chosen by xsi:type and returns it typed, so
            // areaMedalTotal can be read from it.
            Assert.Equal(5u, Assert.IsType<ArksAreaClearState>(area.areaClearState).areaMedalTotal);
        }

        [Fact]
        public void LoginUserNoReachesTheBaseTheHandlersRead()
        {
            // LoginResponse has its own NickName element, and UserNo must still land on the base
            // that the handlers read.
            Response r = FromXml<LoginResponse>("<LoginResponse><UserNo>3</UserNo><NickName>n</NickName></LoginResponse>");

            Assert.Equal(3u, r.UserNo);
        }

        [Fact]
        public void ContentFormatComesBackAsItsSubtypeThroughBase()
        {
            var bgm = new ContentsSerializer.BGM.Format { FileCount = 2, RootPath = "bgm",
                Information = new[] { new ContentsSerializer.BGM.Information { Number = 9, Filename = "a" } } };

            // The value is serialized as Base.Format and comes back as BGM.Format, so the subtype
            // is recorded in the stream and not taken from the requested type.
            var back = Assert.IsType<ContentsSerializer.BGM.Format>(RoundTrip<ContentsSerializer.Base.Format>(bgm));

            Assert.Equal(2, back.FileCount);
            Assert.Equal("bgm", back.RootPath);
            Assert.Equal("a", back.Information[0].Filename);
        }

        [Fact]
        public void CharacterAndFigureParamsReadBackTheirLists()
        {
            var cast = new CastLooksFlag { SubColor1 = new[] { 1, 2, 3 } };
            var root = RoundTrip(new CharacterSettingRoot {
                CostumeFlagList = new[] { new CostumeFlag { Face = 4 } },
                HairFlagList = new[] { new HairFlag { EarY = 6 } },
                CastLooksFlagList = new[] { cast } });

            Assert.Equal(4, root.CostumeFlagList[0].Face);
            Assert.Equal(6, root.HairFlagList[0].EarY);
            Assert.Equal(new[] { 1, 2, 3 }, root.CastLooksFlagList[0].SubColor1);
            // SubColor2 is never set above, so the expected 255, 0, 0 comes from CastLooksFlag
            // itself and must survive the round trip.
            Assert.Equal(new[] { 255, 0, 0 }, root.CastLooksFlagList[0].SubColor2);

            var figure = RoundTrip(new FigureRoot { FigureTypeList = new[] { new FigureType { Name = "t",
                NodeList = new[] { new FigureNode { Name = "n", rw = 0.5f } } } } });
            // The exact comparison is sound because 0.5 is exactly representable as a float.
            Assert.Equal(0.5f, figure.FigureTypeList[0].NodeList[0].rw);
        }
    }
}
