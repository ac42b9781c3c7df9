/*
 * Checks that each event payload survives a round trip. A static builder on the event type packs
 * values into an object, PunEventData.FromData<T> wraps that object, and the properties must give
 * back the same values. Each slot gets a distinct test value, so swapped fields show up as
 * failures. Separate tests check that the event code constants never repeat, and how reading and
 * setting behave on a missing key, a wrong value type, non-dictionary data and a pose dictionary
 * that lacks one key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Teldalix.GuestXr.Api;
using Teldalix.GuestXr.Private.Api;
using Xunit;

public class EventDataTests
{
    /// <summary>
    /// Compares the seven transform fields against 1 to 7, in the order position X, Y, Z, then
    /// rotation X, Y, Z, W. Callers must pass 1f through 7f to the builder in that same order, and
    /// a swap of any two fields changes the array and fails.
    /// </summary>
    private static void AssertTransformOneToSeven(TransformEventData e)
    {
        Assert.Equal(new[] { 1f, 2f, 3f, 4f, 5f, 6f, 7f }, new[] { e.PositionX, e.PositionY, e.PositionZ, e.RotationX, e.RotationY, e.RotationZ, e.RotationW });
    }

    [Fact]
    public void DeployAgent()
    {
        object data = DeployAgentEventData.ToDeployAgentData("agent", "avatar", "anim", 2, "anchor", 1f, 2f, 3f, 4f, 5f, 6f, 7f);
        var e = PunEventData.FromData<DeployAgentEventData>(data);
        // Tuple equality compares each member in turn, so one assert checks the three ids, the
        // playback mode 2 and the anchor together.
        Assert.Equal(("agent", "avatar", "anim", 2, "anchor"), (e.AgentId, e.AvatarId, e.AnimId, e.PlaybackMode, e.AnchorId));
        AssertTransformOneToSeven(e);
    }

    [Fact]
    public void InstantiateAgentLocally()
    {
        // The leading 1001 comes back as PhotonView, ahead of the same fields that the deploy
        // builder takes.
        object data = InstantiateAgentLocallyEventData.ToSetAgentData(1001, "agent", "avatar", "anim", 1, "anchor", 1f, 2f, 3f, 4f, 5f, 6f, 7f);
        var e = PunEventData.FromData<InstantiateAgentLocallyEventData>(data);
        Assert.Equal((1001, "agent", "avatar", "anim", 1, "anchor"), (e.PhotonView, e.AgentId, e.AvatarId, e.AnimId, e.PlaybackMode, e.AnchorId));
        AssertTransformOneToSeven(e);
    }

    [Fact]
    public void MoveAgent()
    {
        var e = PunEventData.FromData<MoveAgentEventData>(MoveAgentEventData.ToMoveAgentEventData("agent", 1f, 2f, 3f, 4f, 5f, 6f, 7f));
        Assert.Equal("agent", e.AgentId);
        AssertTransformOneToSeven(e);
    }

    [Fact]
    public void DestroyAgent()
    {
        Assert.Equal("agent", PunEventData.FromData<DestroyAgentEventData>(DestroyAgentEventData.ToSetAgentData("agent")).AgentId);
    }

    [Fact]
    public void AgentLookAt()
    {
        var e = PunEventData.FromData<AgentLookAtEventData>(AgentLookAtEventData.ToSetAgentLookAtData("agent", "character", AgentLookAtEventData.AnimationMode.EyesAndHead));
        Assert.Equal(("agent", "character", AgentLookAtEventData.AnimationMode.EyesAndHead), (e.SourceAgentId, e.DestinationCharacterId, e.LookAtMethod));
    }

    [Fact]
    public void AiTalkingThroughAgent()
    {
        var e = PunEventData.FromData<AiTalkingThroughAgentData>(AiTalkingThroughAgentData.ToTalkAgentData("agent", "user"));
        Assert.Equal(("agent", "user"), (e.AgentId, e.UserId));
    }

    [Fact]
    public void PlayAudioAndMusclesInAgent()
    {
        var e = PunEventData.FromData<PlayAudioAndMusclesInAgentEventData>(PlayAudioAndMusclesInAgentEventData.ToSetRecordingData("audio.wav", "muscle.csv", "agent", 0.5f));
        Assert.Equal(("audio.wav", "muscle.csv", "agent", 0.5f), (e.Audio, e.Muscle, e.AgentId, e.LerpTime));
    }

    [Fact]
    public void AvatarTransform()
    {
        // The sender is read from builder data that holds only the avatar id. SetRawTransforms
        // then fills its pose before ToGetTransformData packs it for a fresh reader.
        var sender = PunEventData.FromData<AvatarTransformEventData>(AvatarTransformEventData.ToSetTransformData("avatar"));
        // The values 1 to 28 each appear once, so reading any slot from the wrong key fails the
        // comparison below.
        float[] bodyP = { 1f, 2f, 3f }, bodyR = { 4f, 5f, 6f, 7f }, headP = { 8f, 9f, 10f }, headR = { 11f, 12f, 13f, 14f };
        float[] leftP = { 15f, 16f, 17f }, leftR = { 18f, 19f, 20f, 21f }, rightP = { 22f, 23f, 24f }, rightR = { 25f, 26f, 27f, 28f };
        sender.SetRawTransforms(bodyP, bodyR, headP, headR, leftP, leftR, rightP, rightR);
        var e = PunEventData.FromData<AvatarTransformEventData>(sender.ToGetTransformData());
        Assert.Equal("avatar", e.AvatarId);
        // xUnit compares the nested float arrays element by element, not by reference.
        Assert.Equal(new[] { bodyP, bodyR, headP, headR, leftP, leftR, rightP, rightR },
            new[] { e.BodyPosition, e.BodyRotation, e.HeadPosition, e.HeadRotation, e.LeftHandPosition, e.LeftHandRotation, e.RightHandPosition, e.RightHandRotation });
    }

    [Fact]
    public void ChangeAvatar()
    {
        var e = PunEventData.FromData<ChangeAvatarEventData>(ChangeAvatarEventData.ToSetAvatarData("player", "avatar"));
        Assert.Equal(("player", "avatar"), (e.PlayerID, e.AvatarID));
    }

    [Fact]
    public void SwapAvatar()
    {
        // The builder order is player, agent, avatar from player, avatar from agent, and each must
        // come back in its own property.
        var e = PunEventData.FromData<SwapAvatarEventData>(SwapAvatarEventData.ToSetPlayerAndAvatarData("player", "agent", "fromPlayer", "fromAgent"));
        Assert.Equal(("player", "agent", "fromPlayer", "fromAgent"), (e.PlayerID, e.AgentID, e.AvatarIDFromPlayer, e.AvatarIDFromAgent));
    }

    [Fact]
    public void PlayerVisibility()
    {
        var e = PunEventData.FromData<PlayerVisibilityEventData>(PlayerVisibilityEventData.ToSetPlayerVisibility("player", true));
        Assert.Equal(("player", true), (e.PlayerID, e.IsVisible));
    }

    [Fact]
    public void ChangeLightColor()
    {
        var e = PunEventData.FromData<ChangeLightColorEventData>(ChangeLightColorEventData.ToSetColorData("lamp", 0.1f, 0.2f, 0.3f, 0.4f, 2f));
        // The test relies on exact float equality, so the values must come back unchanged.
        Assert.Equal(("lamp", 0.1f, 0.2f, 0.3f, 0.4f, 2f), (e.LightName, e.Red, e.Green, e.Blue, e.Alpha, e.FadeTime));
    }

    [Fact]
    public void ChangeLightIntensity()
    {
        var e = PunEventData.FromData<ChangeLightIntensityEventData>(ChangeLightIntensityEventData.ToSetIntensityData("lamp", 0.7f, 3f));
        Assert.Equal(("lamp", 0.7f, 3f), (e.LightName, e.Intensity, e.FadeTime));
    }

    [Fact]
    public void ChangeHrtf()
    {
        var e = PunEventData.FromData<ChangeHrtfEventData>(ChangeHrtfEventData.ToSetHrtfData("user", "hrtf"));
        Assert.Equal(("user", "hrtf"), (e.UserId, e.HrtfName));
    }

    [Fact]
    public void Recording()
    {
        Assert.Equal("take1.wav", PunEventData.FromData<RecordingEventData>(RecordingEventData.ToSetRecordingData("take1.wav")).RecordingFileName);
    }

    [Fact]
    public void PlayTake()
    {
        var e = PunEventData.FromData<PlayTakeEventData>(PlayTakeEventData.ToSetTakeData("take", "subtake"));
        Assert.Equal(("take", "subtake"), (e.TakeName, e.SubtakeName));
    }

    [Fact]
    public void DeployQuestionnaire()
    {
        var e = PunEventData.FromData<DeployQuestionnaireEventData>(DeployQuestionnaireEventData.ToDeployQuestionnaireData("player", "questionnaire"));
        Assert.Equal(("player", "questionnaire"), (e.PlayerID, e.Questionnaire));
    }

    [Fact]
    public void SpawnButtonBoard()
    {
        // ButtonIds is compared element by element, so the order of the ids must be kept.
        var e = PunEventData.FromData<SpawnButtonBoardEventData>(SpawnButtonBoardEventData.ToSetSpawnButtonBoardData("anchor", "board", new[] { "a", "b" }));
        Assert.Equal(("anchor", "board"), (e.AnchorId, e.ButtonBoardId));
        Assert.Equal(new[] { "a", "b" }, e.ButtonIds);
    }

    [Fact]
    public void KiinCommand()
    {
        // Args must come back as the single string "agent 1", with its inner space kept.
        var e = PunEventData.FromData<KiinCommandEventData>(KiinCommandEventData.ToData("spawn", "agent 1"));
        Assert.Equal(("spawn", "agent 1"), (e.Command, e.Args));
    }

    [Fact]
    public void EventCodesAreDistinct()
    {
        // Reads every public static field of GuestXrEventCodes by reflection and unboxes it as
        // byte, so a field of any other type makes the cast throw and fails the test.
        var codes = typeof(GuestXrEventCodes).GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (byte)f.GetValue(null)).ToList();
        // A duplicate shrinks the distinct count: codes 1, 2, 2 give 3 against 2.
        Assert.Equal(codes.Count, codes.Distinct().Count());
    }

    [Fact]
    public void ReadAndSetRules()
    {
        // An empty dictionary means the key is absent, so reading the property raises
        // KeyNotFoundException.
        Assert.Throws<KeyNotFoundException>(() => PunEventData.FromData<RecordingEventData>(new Dictionary<object, object>()).RecordingFileName);
        // Intensity is stored as the int 1, not a float, so reading it raises InvalidCastException
        // instead of converting.
        Assert.Throws<InvalidCastException>(() => PunEventData.FromData<ChangeLightIntensityEventData>(new Dictionary<object, object> { { "intensity", 1 } }).Intensity);
        // Data that is not a dictionary gives a NullReferenceException when the property is read.
        Assert.Throws<NullReferenceException>(() => PunEventData.FromData<RecordingEventData>("not a dictionary").RecordingFileName);

        // The builder returns a Dictionary<object, object>, so this cast succeeds and the test can
        // drop one key from it.
        var data = (Dictionary<object, object>)AvatarTransformEventData.ToSetTransformData("avatar");
        data.Remove("head_rotation");
        var pose = PunEventData.FromData<AvatarTransformEventData>(data);
        var output = new StringWriter();
        TextWriter console = Console.Out;
        // Console output is captured so the test can check the message that SetRawTransforms
        // writes. The finally block restores the real writer even if the call throws, so later
        // tests still print normally.
        Console.SetOut(output);
        try
        {
            pose.SetRawTransforms(new float[3], new float[4], new float[3], new[] { 1f, 2f, 3f, 4f }, new float[3], new float[4], new float[3], new float[4]);
        }
        finally
        {
            Console.SetOut(console);
        }
        // With the key absent, SetRawTransforms reports it on the console and does not add the key
        // back, as the next assert checks.
        Assert.Contains("head_rotation is not included", output.ToString());
        Assert.False(data.ContainsKey("head_rotation"));
    }
}
