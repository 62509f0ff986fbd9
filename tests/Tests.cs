/*
 * Checks ConsoliAds.Instance.scenes after calls on am and AdServer.Respond. Console output is
 * captured so Debug.Log failure reports can be searched and counted, and failing check names go to
 * the saved real stdout.
 */
#:project ../src/AM.csproj
using static RequestedAdType;
int passed = 0, failed = 0;
var stdout = Console.Out;
var log = new StringWriter();
Console.SetOut(log);
void Check(string name, bool ok) { if (ok) passed++; else { failed++; stdout.WriteLine("FAILED: " + name); } }
CAScene scene = AdServer.Scenes[1] = new(), other = AdServer.Scenes[2] = new();
var current = ConsoliAds.Instance.scenes;
AM am = new AM(3);
try { am.LoadAdNetworkForScene(3, 1, InterstitialAd); Check("range", false); }
catch (IndexOutOfRangeException) { Check("range", true); }
am.LoadAdNetworkForScene(0, 1, InterstitialAd);
// A second interstitial load for index 0 comes before Respond; "under way" expects index 0 to keep
// scene 1.
am.LoadAdNetworkForScene(0, 2, InterstitialAd);
am.LoadAdNetworkForScene(1, 1, RewardedVideoAd);
am.LoadAdNetworkForScene(2, 9, RewardedVideoAd);
AdServer.Respond();
Check("interstitial", current.ContainsKey(0));
Check("rewarded", current.GetValueOrDefault(1) == scene);
Check("under way", current.GetValueOrDefault(0) == scene);
Check("failure", log.ToString().Contains("RewardedVideoAd at index 2"));
am.LoadAdNetworkForScene(2, 2, RewardedVideoAd);
AdServer.Respond();
Check("reload", current.GetValueOrDefault(2) == other);
Check("one report per answer", log.ToString().Count(c => c == '\n') == 4);
stdout.WriteLine($"{passed} passed, {failed} failed");
// The failure count becomes the exit code, which is nonzero if any check failed.
return failed;
