/// <summary>
/// The status home room, as the furniture shop sees it. setFurniture shows one furniture item in the
/// room.
/// </summary>
public interface IStatusHomeManager {

	void setFurniture(GameData.FURNITURE_ID furnitureID, string furnitureKey, bool isUnlock, bool isSave);
}
