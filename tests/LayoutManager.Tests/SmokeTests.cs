using Xunit;

public class SmokeTests
{
	[Fact]
	public void Starts()
	{
		AppHost.Start(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString()));
		Assert.NotNull(AppHost.GetMainWindow());
	}
}
