/*
 * Runs the game's login and player handlers against a GameServer started fresh for each test. The
 * constructor hands that server's port to the network manager before the send queue and the data
 * are set up. Requests go out through the handlers' static SEND_ methods. Reply ticks the engine
 * until Player_ProtocolHandler.State leaves Wait, so each test waits for one reply before it sends
 * the next. Most tests log in first.
 */
using System;
using System.Diagnostics;
using System.Threading;
using HDWebClientTest.GameContants;
using HDWebClientTest.Net;
using ProtoDataModel;
using Stubs;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Requests the game's handlers send reach the game-server stand-in on loopback, and its replies come back to
	/// the handlers in the engine's frame loop.
	/// </summary>
	[Collection("Engine")]
	public class NetworkTests : IDisposable
	{
		readonly GameServer server = new GameServer(0).Start();

		public NetworkTests()
		{
			Engine.Reset();
			// The host the code names is not called: the setting points the client at this machine.
			HD_NetworkManager.Inst.Init(new HDClientNetConfig { HostName = "game.example:" + server.Port });
			Network_SendQueue.Init();
			HD_NetworkManager.Inst.DataInit();
		}

		public void Dispose()
		{
			server.Stop();
		}

		/// <summary>
		/// Fails at the first engine exception or after 10 s of wall time; the 1 ms sleep gives the
		/// server's thread time to answer between the 0.02-second ticks.
		/// </summary>
		static void RunUntil(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done())
			{
				Assert.Empty(Engine.Exceptions);
				Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), "no reply");
				Engine.Tick(0.02f);
				Thread.Sleep(1);
			}
		}

		static NetworkState Reply()
		{
			// Login replies are awaited through this same state too, as Login shows.
			RunUntil(() => Player_ProtocolHandler.State != NetworkState.Wait);
			return Player_ProtocolHandler.State;
		}

		static void Login(string name)
		{
			Login_ProtocolHandler.SEND_NEWTYPE_LOGIN("PC_" + name, "device-" + name, name, eOS_TYPE.IOS, string.Empty, 1);
			Assert.Equal(NetworkState.Success, Reply());
		}

		[Fact]
		public void LoginFillsThePlayer()
		{
			// Cleared first so the assertions below can only pass on what this login filled in.
			Login_ProtocolHandler.player = null;

			Login("tester");

			PD_Player player = Login_ProtocolHandler.player;
			Assert.Equal("tester", player.NickName);
			Assert.Equal(1, player.SelectCharacterTID);
			Assert.Equal(1, Assert.Single(player.CharacterList).TID);
			Assert.NotEqual(0, HD_NetworkManager.Inst.SessionKey);
		}

		[Fact]
		public void CharacterLevelUpComesBackToItsHandler()
		{
			Login("leveler");

			Player_ProtocolHandler.SEND_CHAR_LEVELUP(1);

			Assert.Equal(NetworkState.Success, Reply());
			Assert.Equal(2, Player_ProtocolHandler.character.Level);
			PD_Money gold = Assert.Single(Player_ProtocolHandler.rewardResult.MoneyList);
			Assert.Equal(5000 - 1000, gold.Count); // less LevelUp_Amount of level 1
		}

		[Fact]
		public void ARequestNotPaidForFailsAndTakesNothing()
		{
			Login("poor");

			Player_ProtocolHandler.SEND_ARTIFACT_SLOT_OPEN(4); // 400 diamonds, 100 held
			Assert.Equal(NetworkState.Fail, Reply());

			Player_ProtocolHandler.SEND_PLAYER_MONEY_INFO(3);
			Assert.Equal(NetworkState.Success, Reply());
			Assert.Equal(100, Player_ProtocolHandler.money.Count);
		}

		[Fact]
		public void InAppBillingIsAnsweredUnpaid()
		{
			Login("buyer");

			Player_ProtocolHandler.SEND_BUY_DIAMOND(1, "signature", "{\"productId\":\"diamond_01\"}");

			Assert.Equal(NetworkState.Fail, Reply());
			Assert.Equal("INVALID_RECEIPT_DATA", Player_ProtocolHandler.ServerErrorMessage);
		}

		[Fact]
		public void QueuedRequestsGoOneAfterAnother()
		{
			Login("climber");
			// Nulled so the wait below sees only replies to these two sends; going from level 1 to
			// level 3 needs both of them to finish, in order.
			Player_ProtocolHandler.character = null;

			Player_ProtocolHandler.SEND_CHAR_LEVELUP(1);
			Player_ProtocolHandler.SEND_CHAR_LEVELUP(1);

			RunUntil(() => Player_ProtocolHandler.character != null && Player_ProtocolHandler.character.Level == 3);
		}

		[Fact]
		public void NoServerEndsTheRequestAsFail()
		{
			// Stopped before sending, so the login finds nothing listening; Dispose stops the
			// server again afterwards.
			server.Stop();

			Login_ProtocolHandler.SEND_NEWTYPE_LOGIN("PC_alone", "device", "alone", eOS_TYPE.IOS, string.Empty, 1);

			Assert.Equal(NetworkState.Fail, Reply());
		}
	}
}
