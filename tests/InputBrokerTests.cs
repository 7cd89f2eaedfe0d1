/*
 * Checks InputBroker's on-screen buttons with xUnit facts. Each fact presses or releases a named
 * button, and Frame advances the stub frame count and then calls Update, so that marks can be read
 * in a later frame.
 */
using UnityEngine;
using Xunit;
using static InputBroker;

public class InputBrokerTests
{
    InputBroker broker = new InputBroker();

    void Frame() {
        Time.frameCount++;
        broker.Update();
    }

    [Fact]
    public void Press() {
        SetButtonDown("Press");
        Assert.True(GetButton("Press"));
        Assert.True(GetButtonDown("Press"));
    }

    [Fact]
    public void Release() {
        SetButtonDown("Release");
        Frame();
        SetButtonUp("Release");
        Assert.True(GetButtonUp("Release"));
        Assert.False(GetButton("Release"));
    }

    [Fact]
    public void UnmarkedButtonReadsDevice() {
        // Input.buttons is static and no fact clears it, so this name stays held on the stub
        // device for any later fact.
        Input.buttons.Add("Device");
        Assert.True(GetButton("Device"));
    }

    [Fact]
    public void TwiceDownNeedsTwoReleases() {
        // Presses count up: two downs need two ups before GetButton turns false.
        SetButtonDown("Twice");
        SetButtonDown("Twice");
        SetButtonUp("Twice");
        Assert.True(GetButton("Twice"));
        SetButtonUp("Twice");
        Assert.False(GetButton("Twice"));
    }

    [Fact]
    public void MarksLastOneFrame() {
        Frame();
        SetButtonDown("Tap");
        Frame();
        Assert.False(GetButtonDown("Tap"));
        Assert.True(GetButton("Tap"));
        SetButtonUp("Tap");
        // The count moves on without Update, so the release and the re-press fall in different
        // frames, and the re-press is expected to drop the up mark.
        Time.frameCount++;
        SetButtonDown("Tap");
        Assert.False(GetButtonUp("Tap"));
    }
}
