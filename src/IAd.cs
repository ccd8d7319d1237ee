/*
 * Declares delegates, enums, interfaces and structs for ads, input, consent, analytics and UI,
 * with no executable logic of their own. The string, int and generic delegates are the payload
 * types for the events on the provider interfaces further down. Those interfaces pair events with
 * Show and Hide calls that return bool. Enums with explicit numbers keep those numbers stable when
 * cast to or from int. Enums without them number their members from 0 in declaration order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public delegate void AdAction();
public delegate void AdActionDoubleString(string value1, string value2);
public delegate void AdActionInt(int value);
public delegate void AdActionString(string value);
public delegate void AdActionStrings(string[] value);
public delegate void AdActionTripleString(string value1, string value2, string value3);
/// <summary>
/// Generic overloads of AdAction by type-parameter count; C# tells them apart from the
/// parameterless AdAction by arity, so AdAction&lt;int&gt; and
/// AdAction&lt;GameObjectAnimationPMGUI, int&gt; are distinct types.
/// </summary>
public delegate void AdAction<T>(T t);
public delegate void AdAction<T, K>(T t, K k);

public enum AdIconScreenVariant
{
	Aspect_Any,
	Aspect_16x9,
	Aspect_4x3,
	Aspect_21x9,
}

public enum AdMobAdPlacement
{
	TopLeft,
	TopCenter,
	TopRight,
	Centered,
	BottomLeft,
	BottomCenter,
	BottomRight
}

public interface IDragObserverHitTest
{

	/// <summary>
	/// The position is passed by ref, so an implementation may change the caller's vector while hit
	/// testing.
	/// </summary>
	ObserverCollider HitTest(ref Vector3 position);
}
public enum AdVariant
{
	standard = 0,
	background = 1,
	main_menu = 2,
}
public enum ControllerButtons
{
	LAS_BUTTON = 0,
	RAS_BUTTON = 1,
	BUTX = 2,
	BUTY = 3,
	BUTA = 4,
	BUTB = 5,
	UP = 6,
	DOWN = 7,
	LEFT = 8,
	RIGHT = 9,
	LEFTTOP = 10,
	RIGHTTOP = 11,
	PAUSE = 12,
}
/// <summary>
/// Only LEFTX is numbered; the rest follow implicitly as 1 to 5, so inserting a member in the
/// middle shifts every later value.
/// </summary>
public enum ControllerAnalogs
{
	LEFTX = 0,
	LEFTY,
	RIGHTX,
	RIGHTY,
	LEFTTRIGGER,
	RIGHTTRIGGER
}
/// <summary>
/// Because the values match the Android constants, an int result code can be cast straight to this
/// enum.
/// </summary>
public enum AdroidActivityResultCodes
{
	RESULT_OK = -1,          // Activity.RESULT_OK
	RESULT_CANCELED = 0,     // Activity.RESULT_CANCELED
	RESULT_FIRST_USER = 1    // Activity.RESULT_FIRST_USER
}
public interface IDragObserverHitTestPMGUI
{
	ObserverColliderPMGUI HitTest(ref Vector3 position);
}
/// <summary>
/// Disabled is -1, so an unassigned FingerState field defaults to Idle (0) rather than Disabled.
/// </summary>
[System.Serializable]
public enum FingerState
{
	Disabled = -1,
	Idle = 0,
	FingerDown = 1,
	Ended = 2,
	FingerMove = 3,
	Canceled = 4,
}

public enum ForkliftCameraAnimationType
{
	None = 0,
	Left = 1,
	Right = 2,
}
public enum ColliderTypes
{
	wheels,
	airPlane,

}


public enum FlightSimulatorTypes
{
	casual1 = 0,
	casual2 = 1,
	pro = 2
}

public enum FlurryAdPlacement
{
	BannerBottom,
	BannerTop,
	FullScreen
}

/// <summary>
/// A separate type from AirPlaneState below. Values 0 to 3 line up, but members 2 and 3 are
/// onLandRespawn here and onLand there, so converting between them goes through the int value.
/// </summary>
public enum AirplaneState
{
	inAirSpeedUp = 0,
	inAirSpeedDown = 1,
	onLandRespawnSpeedUp = 2,
	onLandRespawnSpeedDown = 3,
}
public enum AirPlaneState
{
	inAirSpeedUp = 0,
	inAirSpeedDown = 1,
	onLandSpeedUp = 2,
	onLandSpeedDown = 3,
}

public delegate void BreakButtonHandler();
public delegate void BreakButtonPressed(bool touchDown);

public enum CameraAnimActiontype
{
	up,
	down
}

/// <summary>
/// Each Minus axis equals its Plus axis plus 3 (X is 1 and 4, Y is 2 and 5, Z is 3 and 6), and none
/// is 0, the default.
/// </summary>
public enum CameraDirectionAxis
{
	none = 0,
	Plus_X_Axis = 1,
	Plus_Y_Axis = 2,
	Plus_Z_Axis = 3,
	Minus_X_Axis = 4,
	Minus_Y_Axis = 5,
	Minus_Z_Axis = 6,
}

/// <summary>
/// multi sits at 100, apart from the single categories numbered 0 to 3 by declaration order.
/// </summary>
public enum ConsentType
{
    analytics,
    iaps,
    multiplayer,
    advertisements,
    multi = 100
}
public interface IConsent
{
    void SetConsent(bool hasConsent);
    void ChangeConsent(bool changeConsent);
}
/// <summary>
/// Fields without an access modifier are private under C# rules, unlike the public fields of
/// ConsentDataContainer and ConsentPage.
/// </summary>
internal struct ConsentAction
{
    string type;
    string consent_type;
    bool value;
}
internal struct ConsentButton
{
    ConsentAction[] actions;
    string text;
    string color;
}
internal struct ConsentDocument
{
    string html;
    ConsentProvider[] providersAcordeon;


}
internal struct ConsentProvider
{
    string name;
    string description;
}
/// <summary>
/// Consent payload shape: html plus an array of pages; each page holds buttons, and each button
/// holds actions naming a consent_type and a bool value.
/// </summary>
internal struct ConsentDataContainer
{
    public string html;
    public ConsentPage[] pages;
}
internal struct ConsentPage
{
    public string title;
    public string conent;
    public string link;
    public ConsentButton[] buttons;
}


public interface ICachedInterstitial
{
    void CacheInterstitial(string variant);
    bool IsInterstitialCached();
}
public enum CPVideoType
{
    interstitial = 0,
    video = 1
}
public enum Alignment
{
    Horizontal,
    Vertical
}

public enum AlignmentPMGUI
{
    Horizontal,
    Vertical
}
public enum DimmLayer
{
    Background,
    Popup,
    Everything,
    TotalBlack,
    PopupCurrency
}
/// <summary>
/// Values are +1 and -1, so casting to int gives a sign that can be multiplied into a step.
/// </summary>
public enum Direction
{
    Increasing = 1,
    Decreasing = -1
}
/// <summary>
/// Same values as Direction but a separate type, so one converts to the other only via a cast
/// through int.
/// </summary>
public enum DirectionPMGUI
{
    Increasing = 1,
    Decreasing = -1
}


/// <summary>
/// Numbered 0 to 40 without gaps: Linear, then ten curve families, each in the order In, Out,
/// InOut, OutIn. Family f (Quad is 0, Bounce is 9) therefore starts at 1 + 4f; for example Expo is
/// family 5, so EaseInExpo is 21.
/// </summary>
public enum Ease
{
    Linear = 0,
    EaseInQuad = 1,
    EaseOutQuad = 2,
    EaseInOutQuad = 3,
    EaseOutInQuad = 4,
    EaseInCubic = 5,
    EaseOutCubic = 6,
    EaseInOutCubic = 7,
    EaseOutInCubic = 8,
    EaseInQuart = 9,
    EaseOutQuart = 10,
    EaseInOutQuart = 11,
    EaseOutInQuart = 12,
    EaseInQuint = 13,
    EaseOutQuint = 14,
    EaseInOutQuint = 15,
    EaseOutInQuint = 16,
    EaseInSine = 17,
    EaseOutSine = 18,
    EaseInOutSine = 19,
    EaseOutInSine = 20,
    EaseInExpo = 21,
    EaseOutExpo = 22,
    EaseInOutExpo = 23,
    EaseOutInExpo = 24,
    EaseInCirc = 25,
    EaseOutCirc = 26,
    EaseInOutCirc = 27,
    EaseOutInCirc = 28,
    EaseInElastic = 29,
    EaseOutElastic = 30,
    EaseInOutElastic = 31,
    EaseOutInElastic = 32,
    EaseInBack = 33,
    EaseOutBack = 34,
    EaseInOutBack = 35,
    EaseOutInBack = 36,
    EaseInBounce = 37,
    EaseOutBounce = 38,
    EaseInOutBounce = 39,
    EaseOutInBounce = 40,
}

/// <summary>
/// Matches Ease member for member, so (EasePMGUI)(int)someEase names the same curve.
/// </summary>
public enum EasePMGUI
{
    Linear = 0,
    EaseInQuad = 1,
    EaseOutQuad = 2,
    EaseInOutQuad = 3,
    EaseOutInQuad = 4,
    EaseInCubic = 5,
    EaseOutCubic = 6,
    EaseInOutCubic = 7,
    EaseOutInCubic = 8,
    EaseInQuart = 9,
    EaseOutQuart = 10,
    EaseInOutQuart = 11,
    EaseOutInQuart = 12,
    EaseInQuint = 13,
    EaseOutQuint = 14,
    EaseInOutQuint = 15,
    EaseOutInQuint = 16,
    EaseInSine = 17,
    EaseOutSine = 18,
    EaseInOutSine = 19,
    EaseOutInSine = 20,
    EaseInExpo = 21,
    EaseOutExpo = 22,
    EaseInOutExpo = 23,
    EaseOutInExpo = 24,
    EaseInCirc = 25,
    EaseOutCirc = 26,
    EaseInOutCirc = 27,
    EaseOutInCirc = 28,
    EaseInElastic = 29,
    EaseOutElastic = 30,
    EaseInOutElastic = 31,
    EaseOutInElastic = 32,
    EaseInBack = 33,
    EaseOutBack = 34,
    EaseInOutBack = 35,
    EaseOutInBack = 36,
    EaseInBounce = 37,
    EaseOutBounce = 38,
    EaseInOutBounce = 39,
    EaseOutInBounce = 40
}

public enum ExponeaSampling
{
    full_tracking = 0,
    essential_tracking = 1,
    not_tracking = 2,
}
public interface IFrameRecord
{
	float FrameTime
	{
		get;
		set;
	}
}

/// <summary>
/// Numbering starts at 1, so a default-initialized value (0) matches no named member; the same
/// holds for GAResourceFlowType and GADBannerSize.
/// </summary>
public enum GAProgressionStatus
{
	Start = 1,
	Complete = 2,
	Fail = 3
}

public enum GAResourceFlowType
{
	Source = 1,
	Sink = 2
}

public enum GameMode
{
	Template,
	Sandbox
}

public enum GameplayType
{
	SinglePlayer,
	AsyncMultiplayer,
	AsyncMultiplayerTournament
}

public enum GameCirclePopupLocation
{
	BOTTOM_LEFT = 0,
	BOTTOM_CENTER,
	BOTTOM_RIGHT,
	TOP_LEFT,
	TOP_CENTER,
	TOP_RIGHT
}

public enum GameDifficulty
{
	Normal,
	Kids,
	Fun,
	Baby,
}

public enum BannerPosition 
{
	bottom_left,
	bottom_center,
	bottom_right,
	up_left,
	up_center,
	up_right
}

public enum GADBannerSize
{
	BANNER = 1,
	SMART_BANNER = 2,
	FULL_BANNER = 3,
	LEADERBOARD = 4,
	MEDIUM_RECTANGLE = 5
}

/// <summary>
/// Results come back both as the bool from ShowBanner and HideBanner and through three events.
/// IsBannerShowed is read-only, while IsBannerEnable can also be set.
/// </summary>
public interface IBannerProvider
{
	event AdActionString ClickOnBannerEvent;
	event AdAction BannerHideEvent;
	event AdAction BannerIsNotShownEvent;
	bool IsBannerShowed { get; }
	bool ShowBanner(BannerPosition bannerPosition);
	bool HideBanner();
	bool IsBannerEnable { get; set; }
}
public enum GADInAppResolution
{
	RESOLUTION_SUCCESS = 0,
	RESOLUTION_FAILURE = 1,
	RESOLUTION_INVALID_PRODUCT = 2,
	RESOLUTION_CANCELLED = 3
}
public enum GADimensionDef1
{
	MusicSettings_On,
	MusicSettings_Off,
	AB_level_test_100818,
	AB_level_test_100817
}
public enum GADimensionDef2
{
	test2
}
public enum GADimensionDef3
{
	test3
}
/// <summary>
/// All three events use the parameterless AdAction, so handlers receive no detail about which ad
/// ended or failed.
/// </summary>
public interface IAdsProvider
{
	event AdAction AdFailEvent;
	event AdAction EndOfAdEvent;
	event AdAction EndOfMoreGamesEvent;
	bool IsAdShowed
	{
		get;
	}
	bool ShowAd(string variant);
	bool ShowMoreGames(string variant);
}
public interface IAnimation
{
	void Play();
}
public interface IControlGroup<T> where T : IControlPoint
{
	int ID { get; set; }
	List<T> Points { get; set; }
	Color GizmoColor { get; set; }
	bool DrawGizmos { get; set; }
	Vector3 Center { get; }
	bool IsClosed { get; }
}
/// <summary>
/// NextPoint and PreviousPoint link points in both directions; GetPathPoints has a second overload
/// taking a float interval.
/// </summary>
public interface IControlPoint
{
	int Group { get; set; }
	int Index { get; set; }
	IControlPoint NextPoint { get; set; }
	IControlPoint PreviousPoint { get; set; }
	Vector3 Center { get; }
	Color GizmoColor { get; set; }
	bool DrawGizmos { get; set; }
	string BaseName { get; }
	Vector3[] GetPathPoints();
	Vector3[] GetPathPoints(float interval);
	void ResetState();
}
public struct GraphRequest
{
	public string path;
	public HTTPMethod httpMethod;
	public System.Action<string, object> completionHandler;
	public Dictionary<string, object> parameters;
}
public enum HTTPMethod
{
	GET,
	POST
}
/// <summary>
/// Fail and hide events pass a GameObjectAnimationPMGUI plus an int through the two-parameter
/// AdAction, while click and show events pass only an int.
/// </summary>
public interface IInteractiveIcon
{
	event AdAction<GameObjectAnimationPMGUI, int> ShowIconFailEvent;
	event AdActionInt IconClikedEvent;
	event AdAction<GameObjectAnimationPMGUI, int> IconHideEvent;
	event AdActionInt IconShowEvent;
	bool IsSceneIcon { get; }
	string Appid { get; }
	int X { get; }
	int Y { get; }
	int Id { get; set; }
	bool Show(string appId);
	void Hide(float timeToHide);
	void RepositionIcon(Vector2 oldScreenResolution);
	bool IconObjectExists();
	string GetCreative();
}

public interface IInterstitialTracking
{
	event AdActionDoubleString GetInterstitialRequestEvent;
	event AdActionString InterstitialCachedSuccessfulEvent;
	event AdActionString InterstitialCachedFailEvent;
	event AdActionString InterstitialClickedEvent;
	event AdActionString InterstitialDisplayEvent;
}

public interface IKillShowedAd
{
    void KillShowedAd();
}
public interface ILevelButton
{
	void LoadLevel();
}
public interface ILocationAdsProvider
{
	bool ShowAdWithLocation(string location);
	bool ShowMoreGamesWithLocation(string location);
}
public interface ILocationBannersProvider
{
	bool ShowBannerWithLocation(string location, BannerPosition bannerPosition);
}

public interface IManyPlacementsVideo
{
	bool AreAllPlacementCached();
}
