/*
 * MySerializer is a protobuf-net TypeModel that turns an integer key and a ProtoReader into a
 * message object of the matching myth type. Its Deserialize override switches on the key, casts
 * the supplied value to the type that key names, and passes the value and the reader to a
 * type-specific Read method whose result it returns. The constructor fills knownTypes with the
 * same types in the same order, so each type's index in that array equals its case label in the
 * switch. The two lists must be kept in step, because adding, removing or reordering a type in
 * only one of them makes keys point at different types.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Overrides TypeModel.Deserialize. The key picks which Read method runs, value is the object
    /// supplied for that type, and source is the reader that method consumes. The cast happens
    /// before the call, so a value of any type other than the one the key names makes the cast
    /// throw InvalidCastException before the reader is touched. The method returns, typed as
    /// object, whatever the chosen Read method produces.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // Case labels run without gaps from 0 to 82, 83 in all, one for each entry of knownTypes,
        // and no type appears under two keys. The switch never inspects source, so the key alone
        // decides which type the incoming data is read as.
        switch(key)
        {
            // Worked trace: key 0 casts value to IntValueProto and returns
            // ReadIntValueProto(value, source). Key 8 does the same with LoginProto, which is also
            // knownTypes[8].
            case 0: return ReadIntValueProto((global::myth.IntValueProto)value, source);
            case 1: return ReadLongValueProto((global::myth.LongValueProto)value, source);
            case 2: return ReadBoolValueProto((global::myth.BoolValueProto)value, source);
            case 3: return ReadStringValueProto((global::myth.StringValueProto)value, source);
            case 4: return ReadIntStringProto((global::myth.IntStringProto)value, source);
            case 5: return ReadIntValuesProto((global::myth.IntValuesProto)value, source);
            case 6: return ReadVariableValueProto((global::myth.VariableValueProto)value, source);
            // Key 18 and key 19 map to BattleResultProto and BaseResistanceBattleResultProto,
            // which are distinct types. A value of one type passed with the other's key fails at
            // the cast, since each case casts to exactly one type.
            case 7: return ReadVariableValuesProto((global::myth.VariableValuesProto)value, source);
            case 8: return ReadLoginProto((global::myth.LoginProto)value, source);
            case 9: return ReadCreateCharProto((global::myth.CreateCharProto)value, source);
            // ItemProto takes key 22 and ItemsProto takes key 23. A key follows only the type's
            // position in the list, so the type names give no rule for where a type sits.
            case 10: return ReadEnterGameRetProto((global::myth.EnterGameRetProto)value, source);
            case 11: return ReadEnterGameCharProto((global::myth.EnterGameCharProto)value, source);
            case 12: return ReadEnterStageProto((global::myth.EnterStageProto)value, source);
            case 13: return ReadFighterProto((global::myth.FighterProto)value, source);
            case 14: return ReadBattleMessageProto((global::myth.BattleMessageProto)value, source);
            case 15: return ReadChangeCardProto((global::myth.ChangeCardProto)value, source);
            case 16: return ReadBattleActionProto((global::myth.BattleActionProto)value, source);
            case 17: return ReadBattleRoundProto((global::myth.BattleRoundProto)value, source);
            case 18: return ReadBattleResultProto((global::myth.BattleResultProto)value, source);
            case 19: return ReadBaseResistanceBattleResultProto((global::myth.BaseResistanceBattleResultProto)value, source);
            // C2STalkProto and S2CTalkProto are separated only by keys 32 and 33. Passing the
            // wrong one of the two keys picks the other type's Read method and cast.
            case 20: return ReadHegemonyBattleResultProto((global::myth.HegemonyBattleResultProto)value, source);
            case 21: return ReadHegemonyBattleBoxProto((global::myth.HegemonyBattleBoxProto)value, source);
            // Here the plural BriefPlayersProto takes 34 and the singular BriefPlayerProto takes
            // 35, the reverse of the Item pair. Only the shared order of the switch and knownTypes
            // ties a key to its type.
            case 22: return ReadItemProto((global::myth.ItemProto)value, source);
            case 23: return ReadItemsProto((global::myth.ItemsProto)value, source);
            case 24: return ReadRewardItemProto((global::myth.RewardItemProto)value, source);
            case 25: return ReadRewardProto((global::myth.RewardProto)value, source);
            case 26: return ReadCardProto((global::myth.CardProto)value, source);
            case 27: return ReadCardsProto((global::myth.CardsProto)value, source);
            case 28: return ReadStagesProto((global::myth.StagesProto)value, source);
            case 29: return ReadStageStateProto((global::myth.StageStateProto)value, source);
            case 30: return ReadStageBattleEnemyProto((global::myth.StageBattleEnemyProto)value, source);
            case 31: return ReadStageLeaveProto((global::myth.StageLeaveProto)value, source);
            case 32: return ReadC2STalkProto((global::myth.C2STalkProto)value, source);
            case 33: return ReadS2CTalkProto((global::myth.S2CTalkProto)value, source);
            case 34: return ReadBriefPlayersProto((global::myth.BriefPlayersProto)value, source);
            case 35: return ReadBriefPlayerProto((global::myth.BriefPlayerProto)value, source);
            case 36: return ReadSandboxProto((global::myth.SandboxProto)value, source);
            case 37: return ReadBuyOracleCountChangeProto((global::myth.BuyOracleCountChangeProto)value, source);
            case 38: return ReadBigStageStatusChangeProto((global::myth.BigStageStatusChangeProto)value, source);
            case 39: return ReadVipProto((global::myth.VipProto)value, source);
            case 40: return ReadCountChangeProto((global::myth.CountChangeProto)value, source);
            case 41: return ReadMailListProto((global::myth.MailListProto)value, source);
            case 42: return ReadMailBriefProto((global::myth.MailBriefProto)value, source);
            case 43: return ReadMailNumProto((global::myth.MailNumProto)value, source);
            case 44: return ReadMailProto((global::myth.MailProto)value, source);
            case 45: return ReadMailContentProto((global::myth.MailContentProto)value, source);
            case 46: return ReadEnterActivityStageProto((global::myth.EnterActivityStageProto)value, source);
            // The card-draw group runs from key 59 to key 64. For example, key 61 is
            // CardDrawActivityProto, and knownTypes[61] holds that same type.
            case 47: return ReadNormalActivityItemProto((global::myth.NormalActivityItemProto)value, source);
            case 48: return ReadNormalActivityItemsProto((global::myth.NormalActivityItemsProto)value, source);
            case 49: return ReadNormalActivityProto((global::myth.NormalActivityProto)value, source);
            case 50: return ReadNormalActivitiesProto((global::myth.NormalActivitiesProto)value, source);
            case 51: return ReadCardFoodsProto((global::myth.CardFoodsProto)value, source);
            case 52: return ReadCardLevelExperienceProto((global::myth.CardLevelExperienceProto)value, source);
            case 53: return ReadFriendLeaderCardChangeProto((global::myth.FriendLeaderCardChangeProto)value, source);
            case 54: return ReadQuestProto((global::myth.QuestProto)value, source);
            case 55: return ReadQuestsProto((global::myth.QuestsProto)value, source);
            case 56: return ReadContSignProto((global::myth.ContSignProto)value, source);
            case 57: return ReadLivenessTargetProto((global::myth.LivenessTargetProto)value, source);
            case 58: return ReadLivenessChangeProto((global::myth.LivenessChangeProto)value, source);
            // Key 71 is HegemonyTargetProto and key 72 is HegemonyTargetsProto, in the same
            // singular-then-plural order as the base target pair at keys 74 and 75.
            case 59: return ReadCardDrawedProto((global::myth.CardDrawedProto)value, source);
            case 60: return ReadCardDrawActivitiesProto((global::myth.CardDrawActivitiesProto)value, source);
            case 61: return ReadCardDrawActivityProto((global::myth.CardDrawActivityProto)value, source);
            case 62: return ReadCardDrawDiscountProto((global::myth.CardDrawDiscountProto)value, source);
            case 63: return ReadCardDrawAddCardProto((global::myth.CardDrawAddCardProto)value, source);
            case 64: return ReadCardDrawAddCardItemProto((global::myth.CardDrawAddCardItemProto)value, source);
            case 65: return ReadStageActivitiesProto((global::myth.StageActivitiesProto)value, source);
            case 66: return ReadStageActivityProto((global::myth.StageActivityProto)value, source);
            case 67: return ReadStageCardDropMultipleProto((global::myth.StageCardDropMultipleProto)value, source);
            case 68: return ReadStageHalfEnergyProto((global::myth.StageHalfEnergyProto)value, source);
            case 69: return ReadTargetSandboxProto((global::myth.TargetSandboxProto)value, source);
            case 70: return ReadTargetSandboxSlotProto((global::myth.TargetSandboxSlotProto)value, source);
            case 71: return ReadHegemonyTargetProto((global::myth.HegemonyTargetProto)value, source);
            case 72: return ReadHegemonyTargetsProto((global::myth.HegemonyTargetsProto)value, source);
            case 73: return ReadHegemonyGetPayProto((global::myth.HegemonyGetPayProto)value, source);
            case 74: return ReadBaseTargetProto((global::myth.BaseTargetProto)value, source);
            case 75: return ReadBaseTargetsProto((global::myth.BaseTargetsProto)value, source);
            case 76: return ReadOccupyItemProto((global::myth.OccupyItemProto)value, source);
            case 77: return ReadOccupyProto((global::myth.OccupyProto)value, source);
            case 78: return ReadMineIncomeProto((global::myth.MineIncomeProto)value, source);
            case 79: return ReadNoteProto((global::myth.NoteProto)value, source);
            case 80: return ReadBeAddFriendNoteProto((global::myth.BeAddFriendNoteProto)value, source);
            case 81: return ReadStartSkillProto((global::myth.StartSkillProto)value, source);
            // The last case, key 82, matches the 83rd and final element of knownTypes, which is
            // BeEffectProto. Adding a new type at key 83 in both places keeps every existing key
            // unchanged.
            case 82: return ReadBeEffectProto((global::myth.BeEffectProto)value, source);
            // Any key outside 0 to 82, whether negative or too large, ends up here and yields null
            // rather than an exception. The null result gives no hint of which key was requested.
            default: return null;
        }
    }
    /// <summary>
    /// The constructor only assigns knownTypes. Each instance gets a newly allocated array that
    /// holds the same 83 types in the same order.
    /// </summary>
    public MySerializer()
    {
        // Element order is the key order that Deserialize uses. For example, index 13 is
        // FighterProto and case 13 reads FighterProto. Removing an entry from the middle would
        // shift every later index down by one. From that point on, each index would name the type
        // of the following key instead of its own.
        this.knownTypes = new System.Type[] {
                typeof(global::myth.IntValueProto),
                typeof(global::myth.LongValueProto),
                typeof(global::myth.BoolValueProto),
                typeof(global::myth.StringValueProto),
                typeof(global::myth.IntStringProto),
                typeof(global::myth.IntValuesProto),
                typeof(global::myth.VariableValueProto),
                typeof(global::myth.VariableValuesProto),
                typeof(global::myth.LoginProto),
                typeof(global::myth.CreateCharProto),
                typeof(global::myth.EnterGameRetProto),
                typeof(global::myth.EnterGameCharProto),
                typeof(global::myth.EnterStageProto),
                typeof(global::myth.FighterProto),
                typeof(global::myth.BattleMessageProto),
                typeof(global::myth.ChangeCardProto),
                typeof(global::myth.BattleActionProto),
                typeof(global::myth.BattleRoundProto),
                typeof(global::myth.BattleResultProto),
                typeof(global::myth.BaseResistanceBattleResultProto),
                typeof(global::myth.HegemonyBattleResultProto),
                typeof(global::myth.HegemonyBattleBoxProto),
                typeof(global::myth.ItemProto),
                typeof(global::myth.ItemsProto),
                typeof(global::myth.RewardItemProto),
                typeof(global::myth.RewardProto),
                typeof(global::myth.CardProto),
                typeof(global::myth.CardsProto),
                typeof(global::myth.StagesProto),
                typeof(global::myth.StageStateProto),
                typeof(global::myth.StageBattleEnemyProto),
                typeof(global::myth.StageLeaveProto),
                typeof(global::myth.C2STalkProto),
                typeof(global::myth.S2CTalkProto),
                typeof(global::myth.BriefPlayersProto),
                typeof(global::myth.BriefPlayerProto),
                typeof(global::myth.SandboxProto),
                typeof(global::myth.BuyOracleCountChangeProto),
                typeof(global::myth.BigStageStatusChangeProto),
                typeof(global::myth.VipProto),
                typeof(global::myth.CountChangeProto),
                typeof(global::myth.MailListProto),
                typeof(global::myth.MailBriefProto),
                typeof(global::myth.MailNumProto),
                typeof(global::myth.MailProto),
                typeof(global::myth.MailContentProto),
                typeof(global::myth.EnterActivityStageProto),
                typeof(global::myth.NormalActivityItemProto),
                typeof(global::myth.NormalActivityItemsProto),
                typeof(global::myth.NormalActivityProto),
                typeof(global::myth.NormalActivitiesProto),
                typeof(global::myth.CardFoodsProto),
                typeof(global::myth.CardLevelExperienceProto),
                typeof(global::myth.FriendLeaderCardChangeProto),
                typeof(global::myth.QuestProto),
                typeof(global::myth.QuestsProto),
                typeof(global::myth.ContSignProto),
                typeof(global::myth.LivenessTargetProto),
                typeof(global::myth.LivenessChangeProto),
                typeof(global::myth.CardDrawedProto),
                typeof(global::myth.CardDrawActivitiesProto),
                typeof(global::myth.CardDrawActivityProto),
                typeof(global::myth.CardDrawDiscountProto),
                typeof(global::myth.CardDrawAddCardProto),
                typeof(global::myth.CardDrawAddCardItemProto),
                typeof(global::myth.StageActivitiesProto),
                typeof(global::myth.StageActivityProto),
                typeof(global::myth.StageCardDropMultipleProto),
                typeof(global::myth.StageHalfEnergyProto),
                typeof(global::myth.TargetSandboxProto),
                typeof(global::myth.TargetSandboxSlotProto),
                typeof(global::myth.HegemonyTargetProto),
                typeof(global::myth.HegemonyTargetsProto),
                typeof(global::myth.HegemonyGetPayProto),
                typeof(global::myth.BaseTargetProto),
                typeof(global::myth.BaseTargetsProto),
                typeof(global::myth.OccupyItemProto),
                typeof(global::myth.OccupyProto),
                typeof(global::myth.MineIncomeProto),
                typeof(global::myth.NoteProto),
                typeof(global::myth.BeAddFriendNoteProto),
                typeof(global::myth.StartSkillProto),
                typeof(global::myth.BeEffectProto),
        };
    }
}
