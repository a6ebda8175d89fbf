/// <summary>
/// Where in the room a catalogue entry may be placed.
/// </summary>
public enum RoomPosition
{
    WallAndFloor,
    Floor,
    WallNoMid,
    FloorNoMid,
    Wall,
    Ceiling,
    WallTile,
    FloorCarpet,
}
