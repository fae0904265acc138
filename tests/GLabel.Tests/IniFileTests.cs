/*
 * Checks that IniFile gives "" for a missing key or section and that Write edits setup.ini in
 * place.
 */
using System.IO;
using Xunit;

namespace GLabel.Tests
{
    public class IniFileTests : FormTest
    {
        [Fact]
        public void Write_replaces_or_adds_the_key_in_its_section_and_keeps_the_rest()
        {
            File.WriteAllLines("setup.ini", new[] { "; 설정", "[기본설정]", "약국명=옛약국", "", "[프린터설정]", "시럽라벨=P1" });
            IniFile ini = new IniFile("setup.ini");
            Assert.Equal("", ini.Read("전화번호", "기본설정"));
            Assert.Equal("", ini.Read("약국명", "시럽설정"));

            ini.Write("약국명", "새약국", "기본설정");
            ini.Write("전화번호", "02-1", "기본설정");
            ini.Write("강제출력", "1", "시럽설정");

            // 전화번호 goes after 약국명, before the blank line, since Write inserts after the section's
            // last non-blank line; 시럽설정 is appended at the end.
            Assert.Equal(new[] { "; 설정", "[기본설정]", "약국명=새약국", "전화번호=02-1", "", "[프린터설정]", "시럽라벨=P1", "[시럽설정]", "강제출력=1" },
                File.ReadAllLines("setup.ini"));
        }
    }
}
