using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test for each job of ../shared/JOBS.md, played through the engine stand-in's frames.
public class JobTests
{
    public JobTests()
    {
        Engine.Reset();
    }

    static GameObject Nuevo(string nombre, params Type[] componentes)
    {
        var g = new GameObject(nombre);
        foreach (var t in componentes)
            g.AddComponent(t);
        return g;
    }

    // Adds the script and sets each of its fields named as one of the objects to that object.
    static T Poner<T>(GameObject g, params GameObject[] campos) where T : Component
    {
        var script = g.AddComponent<T>();
        foreach (var c in campos)
            typeof(T).GetField(c.name).SetValue(script, c);
        return script;
    }

    static GameObject Siguiente()
    {
        var g = Nuevo("NextLevel", typeof(GameController));
        g.tag = "NextLevel";
        return g;
    }

    static TimerController Error()
    {
        var g = Nuevo("Error", typeof(BoxCollider2D), typeof(TimerController));
        g.tag = "Error";
        return g.GetComponent<TimerController>();
    }

    static void Tocar(GameObject g)
    {
        Engine.Press(g);
        Engine.Release();
        Engine.Frame();
    }

    static void Inclinar(float x, float z = 0)
    {
        Input.acceleration = new Vector3(x, 0, z);
    }

    static GameObject Inactivo(string nombre)
    {
        var g = new GameObject(nombre);
        g.SetActive(false);
        return g;
    }

    static bool Collider(GameObject g) => g.collider2D.enabled;

    static GameObject ColliderOff(string nombre)
    {
        var g = Nuevo(nombre, typeof(BoxCollider2D));
        g.collider2D.enabled = false;
        return g;
    }

    static float Alfa(GameObject g) => g.GetComponent<SpriteRenderer>().color.a;

    static bool Bool(GameObject g, string nombre) => g.GetComponent<Animator>().GetBool(nombre);

    [Fact]
    public void Job01_TapOnNextLevelLoadsTheNextLevel()
    {
        var next = Siguiente();
        next.AddComponent<BoxCollider2D>();
        Tocar(next);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job02_TapOnErrorCostsFiveSeconds()
    {
        var timer = Error();
        Tocar(timer.gameObject);
        Assert.Equal(55f, timer.tiempo);
    }

    [Fact]
    public void Job03_SafeOpensOnlyWhileHeldAndTiltedLeft()
    {
        var open = Inactivo("Open");
        open.AddComponent<GameController>();
        var safe = Nuevo("Safe", typeof(BoxCollider2D));
        safe.AddComponent<AbirCajaFuerte>().cajabaierta = open;
        Inclinar(-1);
        Engine.Frames(125);
        Engine.Press(safe);
        Inclinar(1);
        Engine.Frames(125);
        Assert.False(open.activeSelf);
        Inclinar(-1);
        Engine.Frames(125);
        Assert.True(open.activeSelf);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job04_FingerShowsWhileHeld()
    {
        var finger = Inactivo("Finger");
        var button = Nuevo("Button", typeof(BoxCollider2D));
        button.AddComponent<ActivarDesactivar>().dedo = finger;
        Engine.Press(button);
        Engine.Frame();
        Assert.True(finger.activeSelf);
        Engine.Release();
        Engine.Frame();
        Assert.False(finger.activeSelf);
    }

    // Drags the cloth over the stain of BorrarMancha or BorrarMancha2.
    static void Borrar<T>() where T : Component
    {
        var mancha = Nuevo("mancha", typeof(SpriteRenderer));
        var brazo = ColliderOff("brazo");
        var cloth = Nuevo("Cloth", typeof(BoxCollider2D));
        Poner<T>(cloth, mancha, brazo);
        Engine.Press(cloth);
        Engine.Frames(101);
        Assert.False(Collider(brazo));
        Engine.Frames(70);
        Assert.True(Alfa(mancha) < 0);
        Assert.True(Collider(brazo));
        Assert.False(Collider(cloth));
    }

    [Fact]
    public void Job05_RubbingRemovesTheStain()
    {
        Borrar<BorrarMancha>();
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void Job06_RubbingTheLastStainEndsTheLevel()
    {
        Siguiente();
        Borrar<BorrarMancha2>();
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job07_PressedSpriteShowsWhileHeld()
    {
        var pressed = Inactivo("Pressed");
        var button = Nuevo("Button", typeof(BoxCollider2D), typeof(SpriteRenderer));
        button.AddComponent<BotonPress>().botonPress = pressed;
        Engine.Press(button);
        Engine.Frame();
        Assert.False(button.GetComponent<SpriteRenderer>().enabled);
        Assert.True(pressed.activeSelf);
        Engine.Release();
        Engine.Frame();
        Assert.True(button.GetComponent<SpriteRenderer>().enabled);
        Assert.False(pressed.activeSelf);
    }

    [Fact]
    public void Job08_PencilsMustBeTappedInOrder()
    {
        var timer = Nuevo("Timer", typeof(TimerController)).GetComponent<TimerController>();
        Nuevo("GameObjectNextLevel", typeof(GameController));
        var p = new[] { "lapicero1", "lapicero2", "lapicero3" }.Select(n => Nuevo(n, typeof(BoxCollider2D), typeof(Animator), typeof(Lapicero))).ToArray();
        foreach (var l in p)
            l.transform.rotation = Quaternion.AngleAxis(30, Vector3.forward);
        Poner<Controllerlv_18>(new GameObject("Especifico"), p);
        Tocar(p[0]);
        Tocar(p[2]);
        Assert.Equal(55f, timer.tiempo);
        Assert.False(p[0].GetComponent<Animator>().enabled);
        Assert.Equal(0f, p[0].transform.rotation.z);
        Assert.True(p[2].GetComponent<Animator>().enabled);
        Tocar(p[1]);
        Tocar(p[2]);
        Assert.False(p[2].GetComponent<Animator>().enabled);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job09_ThirdTapWakesUp()
    {
        var sleeper = Nuevo("Sleeper", typeof(BoxCollider2D), typeof(Animator));
        sleeper.AddComponent<Despertar>().animador = sleeper.GetComponent<Animator>();
        Tocar(sleeper);
        Tocar(sleeper);
        Assert.False(Bool(sleeper, "gana"));
        Tocar(sleeper);
        Assert.True(Bool(sleeper, "gana"));
    }

    [Fact]
    public void Job10_PressedChildStaysWhereItWas()
    {
        var child = Nuevo("Child", typeof(BoxCollider2D), typeof(Animator), typeof(DetenerNino));
        child.transform.localPosition = new Vector3(1, 0, 0);
        Engine.Press(child);
        Engine.Frame();
        child.transform.localPosition = new Vector3(3, 2, 0);
        Engine.Frame();
        Assert.True(Bool(child, "click"));
        Assert.Equal(new Vector3(1, 0, 0), child.transform.localPosition);
    }

    [Fact]
    public void Job11_BoxShakesAfterOneAndAHalfSecondsOfDrag()
    {
        var box = Nuevo("Box", typeof(BoxCollider2D), typeof(Animator), typeof(DragCaja));
        Engine.Press(box);
        Engine.Frames(51);
        Assert.False(Bool(box, "shake"));
        Engine.Frames(30);
        Assert.True(Bool(box, "shake"));
    }

    [Fact]
    public void Job12_TreeFollowsThePointerUpWithinItsRange()
    {
        var next = ColliderOff("Next");
        var tree = Nuevo("Tree", typeof(BoxCollider2D));
        tree.AddComponent<DraggArbol>().nextL = next;
        tree.transform.localPosition = new Vector3(0, -1.16f, 10);
        Input.mousePosition = new Vector3(400, 240, 0);
        Engine.Press(tree);
        Engine.Frame();
        Input.mousePosition = new Vector3(400, 200, 0);
        Engine.Frame();
        Assert.Equal(-1.16f, tree.transform.localPosition.y);
        Input.mousePosition = new Vector3(400, 244.8f, 0);
        Engine.Frame();
        Assert.Equal(-1.06f, tree.transform.localPosition.y, 3);
        Assert.False(Collider(next));
        Input.mousePosition = new Vector3(400, 252.48f, 0);
        Engine.Frame();
        Assert.True(Collider(next));
        Assert.False(Collider(tree));
        tree.transform.localPosition = new Vector3(0, 0, 10);
        Engine.Frame();
        Assert.Equal(-0.43f, tree.transform.localPosition.y);
    }

    [Fact]
    public void Job13_NurseReleasedInsideTheBoxEndsTheLevel()
    {
        var nurse = Nuevo("Nurse", typeof(BoxCollider2D));
        nurse.AddComponent<EnfermeraCheck>().nextLevelObject = Siguiente();
        Tocar(nurse);
        Assert.Equal(0, Application.loadedLevel);
        nurse.transform.localPosition = new Vector3(2.1f, -2, 0);
        Tocar(nurse);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job14_ErrorOnStart()
    {
        var timer = Nuevo("Timer", typeof(TimerController)).GetComponent<TimerController>();
        var x = Inactivo("X");
        x.AddComponent<ErrorStart>();
        Engine.Frames(2);
        Assert.Equal(60f, timer.tiempo);
        x.SetActive(true);
        Engine.Frames(3);
        Assert.Equal(55f, timer.tiempo);
    }

    // The three slots, then the nine digits (inactive); guion3's collider is off.
    static GameObject[] Numeros()
    {
        var slots = new[] { "guion1", "guion2", "guion3" }.Select(n => new GameObject(n));
        var digitos = new[] { "19", "11", "15", "29", "21", "25", "39", "31", "35" }.Select(n => Inactivo("numero" + n));
        var todos = slots.Concat(digitos).ToArray();
        todos[2].AddComponent<BoxCollider2D>().enabled = false;
        return todos;
    }

    static bool Visible(GameObject[] todos, params string[] nombres) => nombres.All(n => todos.Single(g => g.name == n).activeSelf);

    [Fact]
    public void Job15_ThreeDigitsFillTheSlotsThenReset()
    {
        var timer = Error();
        var n = Numeros();
        var botones = new[] { 9, 1, 5 }.Select(d =>
        {
            var b = Nuevo("b" + d, typeof(BoxCollider2D));
            Poner<EscribirNumero>(b, n).numero = d;
            return b;
        }).ToArray();
        Tocar(botones[0]);
        Tocar(botones[1]);
        Assert.True(Collider(n[2]));
        Tocar(botones[2]);
        Assert.True(Visible(n, "numero19", "numero21", "numero35"));
        Assert.False(n[0].activeSelf || n[1].activeSelf || n[2].activeSelf);
        Engine.Frames(52);
        Assert.DoesNotContain(n.Skip(3), d => d.activeSelf);
        Assert.True(Visible(n, "guion1", "guion2", "guion3"));
        Assert.Equal(new Vector3(0, 0, 10), n[2].transform.localPosition);
        Assert.Equal(55f, timer.tiempo);
    }

    [Fact]
    public void Job16_DragStopsBelowTheCeiling()
    {
        var obj = Nuevo("Obj", typeof(BoxCollider2D), typeof(LimitSuperior));
        obj.transform.localPosition = new Vector3(0, -2, 0);
        Input.mousePosition = new Vector3(400, 240, 0);
        Engine.Press(obj);
        Engine.Frame();
        Input.mousePosition = new Vector3(448, 288, 0);
        Engine.Frame();
        Assert.Equal(new Vector3(1, -1, 0), obj.transform.position);
        Input.mousePosition = new Vector3(448, 480, 0);
        Engine.Frame();
        Assert.Equal(0.01f, obj.transform.position.y);
    }

    [Fact]
    public void Job17_RockingTheBabyEndsTheLevelUnlessPaused()
    {
        var level = Nuevo("Level", typeof(LevelController)).GetComponent<LevelController>();
        var baby = Nuevo("Baby", typeof(Animator), typeof(MecerBebe));
        baby.GetComponent<Animator>().SetBool("llora", true);
        baby.transform.localPosition = new Vector3(-0.5f, 0, 0);
        level.isPause = true;
        Inclinar(-1);
        Engine.Frames(30);
        Assert.Equal(-0.5f, baby.transform.localPosition.x);
        level.isPause = false;
        foreach (var x in new[] { -1, 1, -1, 1 })
        {
            Assert.Equal(0, Application.loadedLevel);
            Inclinar(x);
            Engine.Frames(30);
        }
        Assert.False(Bool(baby, "llora"));
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job18_MessageErrorReportsEveryFrame()
    {
        var timer = Error();
        Nuevo("M", typeof(MessageError));
        Engine.Frames(3);
        Assert.Equal(45f, timer.tiempo);
    }

    [Fact]
    public void Job19_MessageNextLevelEndsTheLevelOnStart()
    {
        Siguiente();
        var m = Inactivo("M");
        m.AddComponent<MessageNextLevel>();
        Engine.Frame();
        Assert.Equal(0, Application.loadedLevel);
        m.SetActive(true);
        Engine.Frame();
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job20_SandwichDroppedAsideShowsNext()
    {
        var nextLevel = Inactivo("nextLevel");
        var precioError = new GameObject("precioError");
        var sandwich = Nuevo("Sandwich", typeof(BoxCollider2D));
        Poner<MoverSandich>(sandwich, nextLevel, precioError);
        Input.mousePosition = new Vector3(400, 240, 0);
        Tocar(sandwich);
        Assert.False(nextLevel.activeSelf);
        Engine.Press(sandwich);
        Engine.Frame();
        Input.mousePosition = new Vector3(496, 240, 0);
        Engine.Release();
        Engine.Frame();
        Assert.Equal(2f, sandwich.transform.localPosition.x);
        Assert.True(nextLevel.activeSelf);
        Assert.False(precioError.activeSelf);
    }

    [Fact]
    public void Job21_TwoFingersEndTheLevel()
    {
        Siguiente();
        Nuevo("M", typeof(MultiToque));
        Input.touchCount = 1;
        Engine.Frame();
        Assert.Equal(0, Application.loadedLevel);
        Input.touchCount = 2;
        Engine.Frame();
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job22_ClearingTheCloudsBringsTheSunThenTheNextLevel()
    {
        Nuevo("GameObjectNextLevel", typeof(GameController));
        var nubes = new[] { "nube2", "nube3", "nube4" }.Select(n => Nuevo(n, typeof(SpriteRenderer))).ToArray();
        var lluvia = new[] { "lluvia1", "lluvia2", "lluvia3" }.Select(n => new GameObject(n)).ToArray();
        GameObject sol = Inactivo("sol"), gato1a = new GameObject("gato1a"), gato1b = new GameObject("gato1b"), gato2 = Inactivo("gato2");
        var cloud = Nuevo("Cloud1", typeof(BoxCollider2D), typeof(SpriteRenderer));
        Poner<Nubei_activasol>(cloud, nubes.Concat(lluvia).Concat(new[] { sol, gato1a, gato1b, gato2 }).ToArray());
        Engine.Press(cloud);
        Engine.Frames(81);
        Assert.False(sol.activeSelf);
        Engine.Frames(10);
        Assert.True(sol.activeSelf);
        Assert.True(lluvia[0].activeSelf);
        Engine.Frames(40);
        Assert.DoesNotContain(lluvia, l => l.activeSelf);
        Assert.All(nubes, n => Assert.Equal(Alfa(cloud), Alfa(n)));
        Assert.Equal(0, Application.loadedLevel);
        Engine.Frames(40);
        Assert.True(gato2.activeSelf);
        Assert.False(gato1a.activeSelf || gato1b.activeSelf);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job23_ArrowTurnsToThePointer()
    {
        var stain = ColliderOff("Stain2");
        var arrow = Nuevo("Arrow", typeof(BoxCollider2D));
        arrow.AddComponent<Rotar>().mancha2 = stain;
        Input.mousePosition = new Vector3(500, 240, 0);
        Engine.Frames(2);
        Assert.False(Collider(stain));
        Engine.Press(arrow);
        Engine.Frames(2);
        Assert.Equal(0.5f, arrow.transform.rotation.z, 4);
        Assert.True(Collider(stain));
    }

    [Fact]
    public void Job24_CardsFaceDownEndTheLevel()
    {
        var level = Nuevo("Level", typeof(LevelController)).GetComponent<LevelController>();
        Siguiente();
        Nuevo("Cards", typeof(RotarCartas));
        Inclinar(0, -1);
        Engine.Frame();
        level.isPause = true;
        Inclinar(0, 1);
        Engine.Frame();
        Assert.Equal(0, Application.loadedLevel);
        level.isPause = false;
        Engine.Frame();
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job25_ChildFaceDownClicksUnlessPaused()
    {
        var level = Nuevo("Level", typeof(LevelController)).GetComponent<LevelController>();
        var child = Nuevo("Child", typeof(Animator));
        child.AddComponent<RotarNiño>().animador = child.GetComponent<Animator>();
        level.isPause = true;
        Inclinar(0, 1);
        Engine.Frame();
        Assert.False(Bool(child, "click"));
        level.isPause = false;
        Engine.Frame();
        Assert.True(Bool(child, "click"));
    }

    [Fact]
    public void Job26_ThreeBigJumpsShakeThePhone()
    {
        var phone = Nuevo("Phone", typeof(Animator));
        phone.AddComponent<Shake>().timepo = 3;
        foreach (var x in new[] { 1, -0.4f })
        {
            Inclinar(x);
            Engine.Frame();
        }
        Assert.False(Bool(phone, "shake"));
        foreach (var x in new[] { 2, -2, 2 })
        {
            Inclinar(x);
            Engine.Frame();
        }
        Assert.True(Bool(phone, "shake"));
    }

    [Fact]
    public void Job27_SquareOffTheScreenEndsTheLevel()
    {
        Siguiente();
        var square = Nuevo("Square", typeof(BoxCollider2D), typeof(VerPosCuadrado));
        Tocar(square);
        Assert.Equal(0, Application.loadedLevel);
        square.transform.localPosition = new Vector3(5, 0, 0);
        Tocar(square);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job28_ElephantInPlacePlaysItsAnimation()
    {
        var anim = Inactivo("Anim");
        var elephant = Nuevo("Elephant", typeof(BoxCollider2D), typeof(SpriteRenderer));
        elephant.AddComponent<VerPosElefante>().elefanteAni = anim;
        Tocar(elephant);
        Assert.False(anim.activeSelf);
        elephant.transform.localPosition = new Vector3(2.4f, -1.5f, 0);
        Tocar(elephant);
        Assert.True(anim.activeSelf);
        Assert.False(elephant.GetComponent<SpriteRenderer>().enabled);
    }

    [Fact]
    public void Job29_BothFingersEndTheLevel()
    {
        Siguiente();
        GameObject dedo1 = Inactivo("dedo1"), dedo2 = Inactivo("dedo2");
        Poner<Verificar>(new GameObject("V"), dedo1, dedo2);
        dedo1.SetActive(true);
        Engine.Frame();
        Assert.Equal(0, Application.loadedLevel);
        dedo2.SetActive(true);
        Engine.Frame();
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job30_ChameleonInPlaceSetsPosicion()
    {
        var cham = Nuevo("Cham", typeof(BoxCollider2D), typeof(Animator));
        var script = cham.AddComponent<VerificarPocision>();
        script.camaleon = cham;
        script.an = cham.GetComponent<Animator>();
        Tocar(cham);
        Assert.False(Bool(cham, "posicion"));
        cham.transform.localPosition = new Vector3(-2.3f, -0.7f, 0);
        Tocar(cham);
        Assert.True(Bool(cham, "posicion"));
    }

    // Lays the slots and digits, shows two digits and drops the third slot in its place.
    static GameObject[] Soltar(int digito1, int digito2)
    {
        Siguiente();
        var n = Numeros();
        Poner<VerificarPos>(new GameObject("V"), n);
        n[2].collider2D.enabled = true;
        n[digito1].SetActive(true);
        n[digito2].SetActive(true);
        n[2].transform.localPosition = new Vector3(2, 0.5f, 10);
        Engine.Frame();
        Assert.False(Collider(n[2]));
        return n;
    }

    [Fact]
    public void Job31_ThirdSlotDroppedAfterTwoNinesEndsTheLevel()
    {
        var n = Soltar(4, 6);
        Assert.Equal(new Vector3(1.9f, 0, 10), n[2].transform.localPosition);
        Assert.Equal(0, Application.loadedLevel);
        Engine.Frames(52);
        Assert.Equal(new Vector3(0, 0, 10), n[2].transform.localPosition);
        Assert.False(n[4].activeSelf);
        n[3].SetActive(true); // a digit written after the reset stays
        Engine.Frames(5);
        Assert.True(n[3].activeSelf);
        Engine.Reset();
        Soltar(3, 6);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job32_SkyPushedAsideShowsTheOwl()
    {
        GameObject oscurecer = Inactivo("oscurecer"), buho = Inactivo("buho"), arbol = Inactivo("arbol");
        var sky = Nuevo("Sky", typeof(SpriteRenderer), typeof(BoxCollider2D));
        Poner<buhoAparece>(sky, oscurecer, buho, arbol).actNext = Siguiente();
        sky.transform.position = new Vector3(0, 2, 0);
        Engine.Frame();
        Assert.Equal(1.45f, sky.transform.position.y);
        Assert.False(buho.activeSelf);
        sky.transform.position = new Vector3(5, 0, 0);
        Engine.Frame();
        Assert.True(oscurecer.activeSelf && buho.activeSelf && arbol.activeSelf);
        Assert.False(sky.GetComponent<SpriteRenderer>().enabled || Collider(sky));
        Engine.Frames(70);
        Assert.Equal(0, Application.loadedLevel);
        Engine.Frames(10);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job33_TapIsAnErrorAndWaitingEndsTheLevel()
    {
        var timer = Error();
        var d = Nuevo("D", typeof(BoxCollider2D), typeof(Animator));
        var script = d.AddComponent<desactivarAnimation>();
        script.animador = d.GetComponent<Animator>();
        script.activarError = timer.gameObject;
        script.activarNext = Siguiente();
        Engine.Frames(100);
        Tocar(d);
        Assert.True(Bool(d, "click"));
        Engine.Frames(41);
        Assert.False(Bool(d, "click"));
        Assert.Equal(55f, timer.tiempo);
        Engine.Frames(200);
        Assert.Equal(0, Application.loadedLevel);
        Engine.Frames(110);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job34_PressSwapsTheTwoSprites()
    {
        var other = Nuevo("Other", typeof(SpriteRenderer));
        other.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        var btn = Nuevo("Btn", typeof(BoxCollider2D), typeof(SpriteRenderer));
        btn.AddComponent<modifica_a_objecto>().objecto = other;
        Engine.Press(btn);
        Engine.Frame();
        Assert.Equal((1f, 0f), (Alfa(other), Alfa(btn)));
        Engine.Release();
        Engine.Frame();
        Assert.Equal((0f, 1f), (Alfa(other), Alfa(btn)));
    }

    [Fact]
    public void Job35_StrongTiltTurnsTheAnimations()
    {
        var a = new[] { Nuevo("A1", typeof(Animator)), Nuevo("A2", typeof(Animator)) };
        GameObject bCorrecto = Inactivo("bCorrecto"), bError = new GameObject("bError");
        Poner<rotate>(new GameObject("R"), bCorrecto, bError).animator = a.Select(g => g.GetComponent<Animator>()).ToArray();
        Inclinar(0.5f);
        Engine.Frame();
        Assert.False(bCorrecto.activeSelf || Bool(a[0], "activarRot"));
        Inclinar(1.5f);
        Engine.Frame();
        Assert.True(Bool(a[0], "activarRot") && Bool(a[1], "activarRot"));
        Assert.True(bCorrecto.activeSelf);
        Assert.False(bError.activeSelf);
    }

    [Fact]
    public void Job36_TapRevealsTheSprite()
    {
        var t = Nuevo("T", typeof(BoxCollider2D), typeof(SpriteRenderer), typeof(toque_x));
        t.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        Tocar(t);
        Assert.Equal(1f, Alfa(t));
    }
}
