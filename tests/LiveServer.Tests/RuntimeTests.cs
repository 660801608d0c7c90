using Xunit;

public class RuntimeTests {
	[Fact]
	public void Placeholder() {
	}
}
