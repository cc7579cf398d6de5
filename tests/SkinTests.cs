using System.Linq;
using DevExpress.UserSkins;
using Xunit;

namespace Tests
{
    public class SkinTests
    {
        [Fact]
        public void SkinListNamesEightDistinctSkins()
        {
            var skins = new SkinMelvaRa();
            var infos = new[] { skins.SkinInfo1, skins.SkinInfo2, skins.SkinInfo3, skins.SkinInfo4,
                                skins.SkinInfo5, skins.SkinInfo6, skins.SkinInfo7, skins.SkinInfo8 };
            Assert.All(infos, i => Assert.Equal(2, i.Length));
            Assert.Equal(8, infos.Select(i => i[0]).Distinct().Count());
            Assert.Equal("MelvaRa Style", infos[0][0]);
        }
    }
}
