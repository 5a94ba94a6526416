/*
 * Stores a base experience value for each TrainingType, with the enum itself as the primary key,
 * so GetGuardianTrainingCrit looks a row up directly by training type.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuardianTrainingCrit : SQLDataBase<TrainingType, RefGuardianTrainingCrit>
{
    [PrimaryKey]
    public TrainingType TrainingType;
    public int BaseExp; 

    public RefGuardianTrainingCrit()
    {

    }

    public override string GetFirstKeyName()
    {
        return "TrainingType";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        // The key column is parsed with GetEnum and cast through int to the enum.
        TrainingType = (TrainingType)(int)GetEnum("TrainingType", typeof(TrainingType));
        BaseExp = GetInt("BaseExp");
    }
    public static RefGuardianTrainingCrit GetGuardianTrainingCrit(TrainingType _type)
    {
        RefGuardianTrainingCrit _ref = null;
        _ref = RefGuardianTrainingCrit.GetDataByKey(_type);
        return _ref;
    }
}
