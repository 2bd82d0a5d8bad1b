/// <summary>
/// Eight file kinds numbered 0 to 7, with type_csv at 0 as the default.
/// </summary>
public enum FileType
{
    type_csv,
    type_atlas,
    type_texture, 
    type_model, 
    type_unity,
    type_audio,
    type_prefab,
    type_material,
}
