/// <summary>
/// The status home room, as the furniture shop sees it. setFurniture shows one furniture item in the
/// room; isSave false is a preview only, true keeps it as the chosen one.
/// </summary>
public interface IStatusHomeManager {

	void setFurniture(GameData.FURNITURE_ID furnitureID, string furnitureKey, bool isUnlock, bool isSave);
}
