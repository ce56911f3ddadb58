// Stand-in for the game's Monocle engine: only the members that the mod calls.
namespace Monocle;

public class Entity {
	public Scene Scene;
}

public class Scene {
	public void Add(Entity entity) {
		entity.Scene = this;
	}
}
