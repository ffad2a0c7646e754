// The scenes of the build, by index: 0 the menu, 2 the loading step, 3 the level map.
public static class Scenes
{
    public static void Build(int index)
    {
        if (index == 0) MenuScene.Build();
        else if (index == 2) LoadingScene.Build();
        else if (index == 3) LevelScene.Build();
    }
}
