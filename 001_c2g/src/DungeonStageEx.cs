/*
 * A DungeonStage subtype that adds no members or behavior.
 */
using UnityEngine;

public class DungeonStageEx : DungeonStage
{
}
