using UnityEngine;
using Xunit;

public class MenuTests : FreshScene {
	[Fact]
	public void SplashLoadsMainMenuAtFiveSeconds () {
		Make<Splash> ();
		Engine.Run (4.98f);
		Assert.Equal ("test", Active);
		Engine.Run (0.02f);
		Assert.Equal ("mainmenu", Active);
	}
}
