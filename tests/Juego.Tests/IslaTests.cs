using UnityEngine;
using Xunit;

public class IslaTests : Prueba
{
    [Fact]
    public void LaIslaArrancaSinErrores()
    {
        Isla isla = new Isla().Despertar();
        Engine.Frames(5);
        Assert.Empty(Engine.Errors);
    }
}
