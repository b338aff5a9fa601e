/*
 * Simulates round-robin scheduling of up to MAX processes on one or more cores and draws the
 * resulting timeline, with one horizontal axis per core and a coloured arrow for each time slice.
 * The per-process start, length and interruption controls are built in code and are shown or
 * hidden to match the process count. The change events of the setting controls go to one handler,
 * which rereads the settings into CPU, PRO and AFI and repaints. Each paint of pictureBox1 draws
 * the axes and then reruns the whole simulation from t=0, so schedule state lives in locals except
 * the planned interruption times in interr, which are reset at the start of each run.
 * Interruptions are entered through the Form2 dialog and stored as condi values. The simulation
 * moves an interrupted process off its core into a stopped list until its wake time, then puts it
 * at the front of the ready queue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Drawing2D;
//Colas de procesos listos para ejecucion
//============================================
namespace quantums
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Describes one interruption of process pid. When ori is true, n1 is an amount of executed
        /// CPU time; otherwise it is a wall-clock instant. When end is true, n2 is a duration added
        /// to the start; otherwise it is an absolute wake time. tini and tfin hold the planned
        /// start and wake ticks, and -1 and 100000 mean not yet planned.
        /// </summary>
        struct condi { public int n1; public int n2; public bool ori, end; public int tfin, tini, pid; }

        /// <summary>
        /// True when the current culture's language is Spanish; it chooses between Spanish and
        /// English texts for captions, buttons and the end-of-process summary.
        /// </summary>
        public bool soyesp;

        /// <summary>
        /// The order matters: soyesp must be set before mydesign builds the captions,
        /// InitializeComponent must create toolTip1 and the trackbars before mydesign and preparar
        /// use them, and preparar needs the per-process controls that mydesign creates.
        /// </summary>
        public Form1()
        {
            language();
            InitializeComponent();
            mydesign();
            preparar();
            pictureBox1.Invalidate();
        }
        
        private void language()
        {
            soyesp = CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "es";

        }

        /// <summary>
        /// Resets the ring-buffer queue to an empty buffer of PRO slots; finalcola starts at -1 so
        /// the first alacola writes slot 0. Every index wraps modulo PRO, so the buffer has to be
        /// reallocated whenever PRO changes.
        /// </summary>
        private void reiniciacola()
        {
            coladelistos = new int[PRO];
            ncola = 0;
            cabezacola = 0;
            finalcola = -1;
        }
        /// <summary>
        /// Appends at the tail and wraps the tail index modulo PRO; the caller must keep ncola at
        /// most PRO.
        /// </summary>
        private void alacola(int item)
        {
            ncola++;
            finalcola = (finalcola + 1) % PRO;
            coladelistos[finalcola] = item;
        }
        /// <summary>
        /// Removes and returns the head item, or returns -1 when the queue is empty.
        /// </summary>
        private int delacola()
        {
            if (ncola > 0)
            {
                int i = coladelistos[cabezacola];
                cabezacola = (cabezacola + 1) % PRO;
                ncola--;
                return i;
            }
            return -1;
        }
        /// <summary>
        /// Pushes an item in front of the head by stepping the head back one slot with wrap-around.
        /// Adding PRO first keeps the operand non-negative: with PRO 3 and head 0, the new head is
        /// (3+0-1)%3 = 2.
        /// </summary>
        private void alacabeza(int item)
        {
            ncola++;
            cabezacola = (PRO + cabezacola - 1) % PRO;
            coladelistos[cabezacola] = item;
        }


        /// <summary>
        /// Reruns the whole simulation on every paint, so the timeline always reflects the current
        /// controls. It plans tini and tfin of interr anew on each run.
        /// </summary>
        private void calculaydibuja(Graphics g)
        {
            //Inicializa los datos
            //=====================================================================
            bool[] interrum = new bool[PRO];
            // Remaining run time per process, counted down by each slice.
            int[] tpendientes = new int[PRO];
            // Executed CPU time per process, compared with n1 for CPU-time interruptions.
            int[] tenejec = new int[PRO];
            // Core each process last ran on. It starts at 0 for every process, so a new process's
            // preferred core is core 0, though the affinity test also needs ultimopro to match.
            int[] ultimocore = new int[PRO];
            // Set while a process is ready or running. It is cleared once an interruption is
            // planned for the process or the process finishes, which keeps it out of the
            // quantum-end requeue; the wake pass sets it again.
            bool[] listos = new bool[PRO];

            // Process running on each core, or -1 when the core is free.
            int[] procorera = new int[CPU];
            // Last process each core ran. -1 means the core has not run one yet or its last
            // process finished, and the affinity placement treats such a core as unused.
            int[] ultimopro = new int[CPU];
            // End and start tick of each core's current slice.
            int[] fincur = new int[CPU];
            int[] inicur = new int[CPU];

            int tquantum = (int)numericUpDownQ.Value;
            // The summary is rebuilt from scratch on each run.
            resumen.Text = "";

            // Ready queue used by the simulation: woken and newly arrived processes go to the
            // front, and processes whose quantum ends go to the back.
            LinkedList<int> listopar = new LinkedList<int>();
            // Copies of the condi values of processes currently stopped by an interruption; each
            // tick checks them against their tfin.
            List<condi> parados = new List<condi>();

            for (int i = 0; i < PRO; i++)
            {
                tpendientes[i] = (int)tiempos[i].Value;
                tenejec[i] = 0;
                ultimocore[i] = 0;
                // Processes starting at 0 are ready at once and are queued below in index order;
                // later arrivals are handled inside the loop from t=1.
                listos[i] = inicios[i].Value == 0;
                interrum[i] = false;
                // Each run plans the interruption anew from the unplanned values that abre gives.
                interr[i, 0].tini = -1;
                interr[i, 0].tfin = 100000;
                // Cleared so that only processes that end in this run carry an end-time tooltip.
                toolTip1.SetToolTip(cabecera[i], "");
            }
            // npendientes counts unfinished processes and ncorelibre counts free cores; the loop
            // stops when npendientes reaches 0.
            int npendientes = PRO;
            int ncorelibre = CPU;
            for (int i = 0; i < CPU; i++)
            {
                procorera[i] = ultimopro[i] = -1;
            }

            for (int i = 0; i < PRO; i++)
            {
                if (listos[i])
                    listopar.AddLast(i);
            }
            // Load score per core. It starts at 40, goes up by one for each busy tick and down by
            // one for each idle tick. Non-affinity placement picks the free core with the lowest
            // score, so the least-used core gets the next process.
            int[] ocupacion = new int[CPU];
            for (int i = 0; i < CPU; i++)
            {
                ocupacion[i] = 40;
            }
            // t is the current tick in ms. nins counts the slices drawn, and trackBar1 (1 to 200)
            // caps it so the timeline can be revealed step by step.
            int t = 0, nins = 0;


            //bucle principal
            //============================================
            while (npendientes != 0&&nins<trackBar1.Value)
            {
                // incrementar inanición
                for (int i = 0; i < CPU; i++)
                {
                    ocupacion[i] += procorera[i] != -1 ? 1 : -1;
                    // ultimopro keeps a busy core's process even after the core is freed later in
                    // this tick, so affinity placement can send the process back to it.
                    if (procorera[i] != -1)
                        ultimopro[i] = procorera[i];
                }

                //despertar interrupciones
                for (int i = 0; i < parados.Count; i++)
                {
                    //procesos parados cuya interrupción acaba ahora, o ya acabó si el fin era absoluto
                    if (parados[i].tfin <= t)
                    {
                        int p = parados[i].pid;
                        // A woken process goes to the head of the queue, ahead of the processes
                        // whose quantum ends this tick, which are appended later.
                        listopar.AddFirst(p);
                        listos[p] = true;
                        interrum[p] = false;
                        // List.Remove drops the first element that is equal by value; i-- keeps
                        // the element that slid into index i from being skipped.
                        parados.Remove(parados[i]);
                        i--;
                    }
                }
                // añadir nuevos procesos
                if (t > 0)
                {
                    for (int i = 0; i < PRO; i++)
                    {
                        // Each arrival is pushed to the front, so several arrivals at one tick end
                        // up in reverse index order: processes 1 and 2 arriving at t=5 leave 2
                        // ahead of 1.
                        if (inicios[i].Value == t)
                        {
                            listos[i] = true;
                            listopar.AddFirst(i);
                        }
                    }
                }

                //lanzar interrupciones
                for (int i = 0; i < CPU; i++)
                {
                    int p = procorera[i];
                    // Only slot 0 of interr is simulated. The add button stays enabled only while
                    // nconds < 1. A process with no time left is not interrupted: it ends below.
                    if (p != -1 && nconds[p] > 0 && interr[p, 0].tini == t && tpendientes[p] > 0)
                    {                        
                        // The core is freed and the condi copy, with its planned tfin, waits in
                        // parados. listos was already cleared when the interruption was planned,
                        // so the quantum-end pass below does not requeue the process.
                        procorera[i] = -1;
                        parados.Add(interr[p, 0]);
                        ncorelibre++;
                    }
                }
                //procesos que acaban 
                for (int i = 0; i < CPU; i++)
                {
                    int p = procorera[i];
                    // A process ends when its current slice ends at t and no time remains.
                    if (p != -1 && t == fincur[i] && tpendientes[p] == 0)
                    {
                        npendientes--;
                        listos[p] = false;
                        string s = "El proceso " + p + " ha finalizado en t=" + fincur[i] + "ms";
                        if (!soyesp)
                            s = "Process " + p + " has ended at t=" + fincur[i] + "ms";
                        resumen.Text += s + "\n";
                        toolTip1.SetToolTip(cabecera[p], s);
                        ncorelibre++;
                        // Resetting ultimopro marks the core as unused for the affinity search.
                        ultimopro[i] = -1;
                        procorera[i] = -1;
                    }
                }
                //quitar procesos que terminan quantum
                for (int i = 0; i < CPU; i++)
                {
                    // The scan starts at core t%CPU, so when several slices end together, the
                    // order in which they are appended rotates with t. With 2 cores at t=5, core
                    // 1's process is appended before core 0's.
                    int c = (i + t) % CPU;
                    int p = procorera[c];
                    // listos is false for interrupted and finished processes, so only processes
                    // that still need time are requeued at the back.
                    if (p != -1 && fincur[c] == t && listos[p])
                    {
                        procorera[c] = -1;
                        listopar.AddLast(p);
                        ncorelibre++;
                    }
                }
                //calcular qué procesos nuevos tendrá cada cpu
                //=========================================================

                var procs = new List<int>(); //procesos de la cola que se añadirán
                // Only as many processes as there are free cores are taken, so every taken process
                // gets a core below unless the slice cap stops the loop.
                int nums = Math.Min(ncorelibre, listopar.Count); //numero de procesos que se añadirán
                for (int i = 0; i < nums; i++)
                {
                    procs.Add(listopar.First());
                    listopar.RemoveFirst();
                }

                //asignar los procesos a las cpus libres
                //=========================================================
                bool aff = AFI || procs.Count == ncorelibre;
                // Processes are placed in queue order, one free core per pass. The core is chosen
                // by the affinity rules when aff holds, that is when AFI is set or the taken
                // processes exactly fill the free cores (for example 2 and 2). Otherwise it is
                // chosen by lowest ocupacion.
                while (ncorelibre > 0 && procs.Count > 0)
                {
                    int proc, coreastenido;
                    int coreaponer = 0;
                    proc = procs[0];
                    // ultimocore is read before placement so that the search can prefer the
                    // previous core.
                    coreastenido = ultimocore[proc];
                    procs.RemoveAt(0);
                    if (aff)
                    {
                        //proceso y cpu de mas afinidad, que si lo quieren
                        if (procorera[coreastenido] == -1 && ultimopro[coreastenido] == proc)
                            coreaponer = coreastenido;
                        //cpu que no tuvo nunca el proceso
                        else
                        {
                            // -1 means no core has been found yet; each fallback below runs only
                            // while it stays -1.
                            coreaponer = -1;
                            for (int core = 0; core < CPU; core++)
                                if (procorera[core] == -1 && ultimopro[core] == -1)
                                {
                                    coreaponer = core;
                                    break;
                                }
                            //cpu que no tuvo ninguno de los otros procesos pendientes
                            if(coreaponer==-1)
                            for (int core =0; core < CPU; core++)
                                {                                                                        
                                    if (procorera[core] == -1) 
                                    {
                                        // A free core is passed over if its last process is one
                                        // still waiting in procs, which leaves that core for that
                                        // process.
                                        bool otro = false;
                                        for (int ii = 0; ii < procs.Count; ii++) 
                                            if (ultimopro[core] == procs[ii])
                                            { otro = true; }
                                        if(!otro)
                                        {
                                            coreaponer = core;
                                            break;
                                        }
                                    }
                                }
                                //pues ponedles en cualquiera
                                if (coreaponer == -1)
                                {   
                                    // Last resort: the lowest-index free core, which exists
                                    // because ncorelibre is above 0.
                                    for (int core = 0; core < CPU; core++)
                                    {
                                            if (procorera[core] == -1)
                                            {                                                
                                                coreaponer = core;
                                                break;
                                            }
                                    }
                                }
                        }
                    }
                    else
                    {
                        // Non-affinity mode picks the free core with the lowest ocupacion, and
                        // the strict < keeps the lowest index on ties. The process's previous core
                        // wins only if it ties that minimum.
                        int min = 10000;
                        for (int core = 0; core < CPU; core++)
                            if (procorera[core] == -1 && ocupacion[core] < min)
                            {
                                coreaponer = core;
                                min = Math.Min(min, ocupacion[core]);
                            }
                        if (ocupacion[coreastenido] == min && procorera[coreastenido] == -1)
                        {
                            coreaponer = coreastenido;
                        }
                    }
                    //poner proceso en cpu seleccionada
                    procorera[coreaponer] = ultimopro[coreaponer] = proc;
                    //marcar su inicio
                    inicur[coreaponer] = t;
                    //actualizarle su ultima cpu asignada para asignaciones futuras
                    ultimocore[proc] = coreaponer;
                    //coger minimo entre quantum para la ejecucion y pendientes que tiene el proceso
                    int quantosea = Math.Min(tquantum, tpendientes[proc]);
                    // Only slot 0 is planned. A slice that would reach the trigger point is
                    // shortened to end exactly there.
                    if (nconds[proc] > 0)
                    {
                        bool cambio = false;
                        // ori selects a CPU-time trigger; the else branch handles a wall-clock
                        // trigger.
                        if (interr[proc, 0].ori)
                        {
                            // CPU-time interruption. If this slice would carry the process's
                            // executed time to n1 or past it, the slice is cut to end exactly at
                            // n1. Example: tenejec 8, quantum 5, n1 10 gives a 2-tick slice with
                            // tini = t+2. The t < tfin test stops it from firing again once the
                            // interruption has ended, because tfin starts at 100000 and is later
                            // set to the wake time.
                            if ((tenejec[proc] + quantosea >= interr[proc, 0].n1) && t < interr[proc, 0].tfin && !interrum[proc])
                            {
                                quantosea = (interr[proc, 0].n1 - tenejec[proc]);
                                interr[proc, 0].tini = t + quantosea;
                                // When end is set, n2 counts from the start of the interruption;
                                // otherwise it is an absolute wake time, and one already past
                                // wakes the process on the next tick's wake pass. Example: tini 12
                                // and n2 4 give tfin 16 with end set, and 4 without it.
                                interr[proc, 0].tfin = interr[proc, 0].end ? interr[proc, 0].tini + interr[proc, 0].n2 : interr[proc, 0].n2;
                                cambio = true;
                            }
                        }
                        else
                        if ((t + quantosea >= interr[proc, 0].n1) && t < interr[proc, 0].tfin && !interrum[proc])
                        {
                            // Wall-clock trigger: the slice ends at n1 but lasts at least one
                            // tick. Example: t 7, quantum 5 and n1 10 give 3 ticks and tini 10; at
                            // t 12 with n1 10 the slice is 1 tick and tini is 13.
                            quantosea = Math.Max(1, interr[proc, 0].n1 - t);
                            interr[proc, 0].tini = t + quantosea;
                            interr[proc, 0].tfin = interr[proc, 0].end ? interr[proc, 0].tini + interr[proc, 0].n2 : interr[proc, 0].n2;
                            cambio = true;
                        }
                        if (cambio)
                        {
                            // listos false keeps the process from being requeued when the slice
                            // ends, and interrum blocks a new plan until the wake pass clears it.
                            listos[proc] = false;
                            interrum[proc] = true;
                        }

                    }
                    // The slice length, possibly cut short by an interruption, is added to
                    // executed time and taken from remaining time.
                    fincur[coreaponer] = t + quantosea; // y acutalizar su final
                    tenejec[proc] += fincur[coreaponer] - inicur[coreaponer]; //quitar de pendientes lo que hará
                    tpendientes[proc] -= fincur[coreaponer] - inicur[coreaponer];
                    // Each slice is drawn as soon as it is planned, so the drawing follows the
                    // order of placement.
                    flechapro1(g, inicur[coreaponer], fincur[coreaponer], coreaponer, proc);

                    nins++;
                    ncorelibre--;
                    // Reaching the cap ends this pass, and the outer loop's nins test then ends
                    // the run.
                    if (nins == trackBar1.Value)
                    {
                        break;
                    }
                }
                t++;
            }
        }

        /// <summary>
        /// One dialog instance is reused for every process; abre reads its results after ShowDialog
        /// returns.
        /// </summary>
        Form2 f2 = new Form2();
        /// <summary>
        /// Colour per process index; its 10 entries cover MAX processes.
        /// </summary>
        Color[] colores =  { Color.Red , Color.Green, Color.Purple, Color.Blue, Color.Black,
   Color.Orange, Color.Gray, Color.LimeGreen, Color.Magenta, Color.Maroon };
        /// <summary>
        /// State of the ring-buffer queue used by alacola, delacola and alacabeza; coladelistos is
        /// allocated by reiniciacola.
        /// </summary>
        int ncola = 0, finalcola = -1;
        int[] coladelistos;
        int cabezacola;
        /// <summary>
        /// Interruption slots per process, filled by abre; the simulation rewrites tini and tfin of
        /// slot 0 during each run.
        /// </summary>
        condi[,] interr = new condi[MAX, 2];
        /// <summary>
        /// Pixel origin of the per-process control row and of the time axes.
        /// </summary>
        int origeny = 160, origenx = 20;
        Label[] cabecera = new Label[MAX];
        /// <summary>
        /// Two labels per process show its interruption slots; clicking one removes that slot.
        /// </summary>
        Label[,] condiciones = new Label[MAX, 2];
        NumericUpDown[] tiempos = new NumericUpDown[MAX];
        NumericUpDown[] inicios = new NumericUpDown[MAX];
        Button[] botones = new Button[MAX];
        /// <summary>
        /// Number of interruption slots in use per process.
        /// </summary>
        int[] nconds = new int[MAX];
        Pen negro = new Pen(Color.Black);
        SolidBrush negrosb = new SolidBrush(Color.Black);
        Font courier = new Font(FontFamily.GenericMonospace, 6);

        /// <summary>
        /// Creates all MAX sets of per-process controls once, hidden, in 100-pixel columns;
        /// redimensionarpanel later shows only the first PRO. It also builds the arrow pens that
        /// flechapro1 draws with.
        /// </summary>
        private void mydesign()
        {
            pictureBox1.Left = 0;
            pictureBox1.Width = Width;
            for (int i = 0; i < MAX; i++)
            {
                cabecera[i] = new Label();
                cabecera[i].Text = (soyesp ? "Proceso " : "Process ") + i + (soyesp ? "\ninicio       duración" : "\nstart       length");
                cabecera[i].Left = origenx + i * 100; cabecera[i].Top = origeny - 3;
                cabecera[i].ForeColor = colores[i];
                cabecera[i].Height = 26;
                //controles para tiempos
                tiempos[i] = new NumericUpDown();
                tiempos[i].Minimum = 1;
                tiempos[i].Maximum = 500;
                // Default lengths are 30 for process 0, 25 for process 1 and 20 for the rest.
                tiempos[i].Value = (i == 0 ? 30 : (i == 1 ? 25 : 20));
                tiempos[i].Left = origenx + 50 + i * 100; tiempos[i].Top = origeny + 25; tiempos[i].Width = 45;
                // Changing a start or a length reruns the simulation through the shared handler.
                tiempos[i].ValueChanged += trackBarCPU_Scroll;
                inicios[i] = new NumericUpDown();
                inicios[i].Minimum = 0;
                inicios[i].Maximum = 500;
                inicios[i].Value = 0;
                inicios[i].Left = origenx + i * 100; inicios[i].Top = origeny + 25; inicios[i].Width = 45;
                inicios[i].ValueChanged += trackBarCPU_Scroll;
                botones[i] = new Button();
                botones[i].Text = (soyesp ? "Agregar int " : "Add interr.");
                botones[i].Left = origenx + i * 100; botones[i].Top = origeny + 50; botones[i].Width = 80;
                // The Tag carries the process index to abre.
                botones[i].Tag = i;
                botones[i].Click += abre;
                //condiciones
                condiciones[i, 0] = new Label();
                condiciones[i, 0].Text = "";
                condiciones[i, 0].Left = origenx + i * 100; condiciones[i, 0].Top = origeny + 75;
                condiciones[i, 0].Height = 26;
                // Tags encode the slot: i for slot 0 and MAX+i for slot 1, decoded by
                // eliminarCond.
                condiciones[i, 0].Tag = i;
                condiciones[i, 0].Click += eliminarCond;
                toolTip1.SetToolTip(condiciones[i, 0], "click para eliminar");
                condiciones[i, 1] = new Label();
                condiciones[i, 1].Text = "";
                condiciones[i, 1].Left = origenx + i * 100; condiciones[i, 1].Top = origeny + 100;
                condiciones[i, 1].Height = 26;
                condiciones[i, 1].Tag = MAX + i;
                condiciones[i, 1].Click += eliminarCond;
                toolTip1.SetToolTip(condiciones[i, 1], "click para eliminar");
                nconds[i] = 0;
                cabecera[i].Visible = false; botones[i].Visible = false; tiempos[i].Visible = false; inicios[i].Visible = false;
                condiciones[i, 0].Visible = false; condiciones[i, 1].Visible = false;

                Controls.Add(botones[i]);
                Controls.Add(cabecera[i]);
                Controls.Add(tiempos[i]);
                Controls.Add(inicios[i]);
                Controls.Add(condiciones[i, 0]);
                Controls.Add(condiciones[i, 1]);

                // Each process draws in its own colour with a 2-pixel pen that ends in an arrow
                // cap.
                lapices[i] = new Pen(colores[i], 2.0F);
                AdjustableArrowCap bigArrow = new AdjustableArrowCap(5, 3);
                lapices[i].CustomEndCap = bigArrow;
            }
            // A quantum of 0 would give slices that never end.
            numericUpDownQ.Minimum = 1;
            Width = Math.Max(1080 + origenx, origenx + PRO * 100);
            pictureBox1.Width = ClientSize.Width;
            pictureBox1.Top = origeny + 140;
            pictureBox1.Height = ClientSize.Height - pictureBox1.Top;

        }
        /// <summary>
        /// Removes the clicked interruption. Tag / MAX gives the slot and Tag % MAX gives the
        /// process, so Tag 13 is slot 1 of process 3. With two slots in use, removing slot 0 moves
        /// slot 1's text and condi into slot 0.
        /// </summary>
        private void eliminarCond(object sender, EventArgs e)
        {
            int i = (int)(((Label)sender).Tag);
            int i2 = i / MAX;
            i %= MAX;
            if (nconds[i] == 1)
            {
                nconds[i] = 0;

                condiciones[i, 0].Text = "";
                condiciones[i, 0].Visible = false;
            }
            if (nconds[i] == 2)
            {
                nconds[i] = 1;
                if (i2 == 1)
                    condiciones[i, 1].Visible = false;
                if (i2 == 0)
                {
                    condiciones[i, 1].Visible = false;
                    condiciones[i, 0].Text = condiciones[i, 1].Text;
                    condiciones[i, 1].Text = "";
                    interr[i, 0] = interr[i, 1];
                }
            }
            // A slot is now free, so adding is allowed again, and the repaint reruns the
            // simulation without the removed condition.
            botones[i].Enabled = true;
            pictureBox1.Invalidate();
        }
        /// <summary>
        /// Opens the interruption dialog for the process whose index is in the button's Tag. If the
        /// dialog reports valid input, the values go into the next free slot and the view is
        /// repainted.
        /// </summary>
        private void abre(object sender, EventArgs e)
        {
            f2.Tag = ((Button)sender).Tag;
            int i = (int)f2.Tag;
            f2.ShowDialog();
            if (f2.valid)
            {
                bool ori = f2.ori;
                bool end = f2.end;
                int n1 = f2.n1;
                int n2 = f2.n2;
                condiciones[i, nconds[i]].Text = (ori ? "Int. a Tcpu:" : "Int. a TWall:") + n1 + "\n" + (end ? "Fin tras " : "Fin en t: ") + n2;
                condiciones[i, nconds[i]].Visible = true;
                interr[i, nconds[i]] = new condi();
                interr[i, nconds[i]].n1 = n1;
                interr[i, nconds[i]].n2 = n2;
                interr[i, nconds[i]].ori = ori;
                interr[i, nconds[i]].end = end;
                interr[i, nconds[i]].pid = i;
                // tini -1 and tfin 100000 mark the condition as not yet planned, and the
                // simulation plans them.
                interr[i, nconds[i]].tini = -1;
                interr[i, nconds[i]].tfin = 100000;


                nconds[i]++;

                ((Button)sender).Enabled = nconds[i] < 1;
                tocadibu = true;
                pictureBox1.Invalidate();
            }
        }
        /// <summary>
        /// Shared handler for the setting controls and for the form's first show: it rereads the
        /// settings and repaints, which reruns the simulation.
        /// </summary>
        private void trackBarCPU_Scroll(object sender, EventArgs e)
        {
            preparar();
            pictureBox1.Invalidate();
        }


        /// <summary>
        /// Core and process counts, copied from the trackbars by preparar. PRO must not exceed MAX,
        /// since the per-process arrays hold MAX entries.
        /// </summary>
        int CPU = 1;
        int PRO = 1;
        private void preparar()
        {
            CPU = trackBarCPU.Value;
            PRO = trackBarPRO.Value;
            toolTip1.SetToolTip(trackBarCPU, CPU.ToString());
            toolTip1.SetToolTip(trackBarPRO, PRO.ToString());
            // The second radio button selects affinity placement.
            AFI = radioButton2.Checked;
            Q = (int)numericUpDownQ.Value;
            redimensionarpanel();
        }

        /// <summary>
        /// Shows the controls of the first PRO processes and resizes the form so that every column
        /// and every core axis fits.
        /// </summary>
        private void redimensionarpanel()
        {


            for (int i = 0; i < MAX; i++)
            {

                cabecera[i].Visible = i < PRO;
                botones[i].Visible = i < PRO;
                tiempos[i].Visible = i < PRO;
                inicios[i].Visible = i < PRO;
                // A condition label is shown while its slot holds a condition and its process is in
                // range.
                condiciones[i, 0].Visible = nconds[i] > 0 && i < PRO;
                condiciones[i, 1].Visible = nconds[i] > 1 && i < PRO;
            }
            Width = Math.Max(1100 + origenx, origenx + PRO * 100);
            // Each core axis gets 50 pixels of height: 4 cores give max(500, 200+160+200) = 560.
            Height = Math.Max(500, 200 + origeny + CPU * 50);
            pictureBox1.Width = ClientSize.Width;
            pictureBox1.Top = origeny + 140;
            // pictureBox1 fills the client area below the control rows.
            pictureBox1.Height = ClientSize.Height - pictureBox1.Top;
        }
        /// <summary>
        /// Draws core n's time axis at y = 10 + 50n, with a tick every 5 pixels (one ms) and a
        /// longer, labelled tick every 5 ms; for example, label 025 sits at x = origenx + 125.
        /// </summary>
        void flechaCore(Graphics g, int n)
        {
            int y = 10 + 50 * n;
            g.DrawLine(negro, new Point(origenx, y), new Point(Width - 30, y));
            int i = 0;
            int p = origenx;
            while (p < Width - 30)
            {
                p = origenx + 5 * i;
                int l = (i % 5 == 0) ? 3 : 1;
                g.DrawLine(negro, new Point(p, y - l), new Point(p, y + l));
                if (i % 5 == 0)
                {
                    g.DrawString(i.ToString("000"), courier, negrosb, p, y + 5);
                }
                i++;
            }
        }
        Pen[] lapices = new Pen[MAX];

        /// <summary>
        /// Draws a slice from tick ini to tick end on core c's axis in process p's colour. With c
        /// 1, ini 10 and end 15, it runs at y 60 from x 70 to x 95.
        /// </summary>
        void flechapro1(Graphics g, int ini, int end, int c, int p)
        {

            int y = 10 + 50 * c;
            int xini = origenx + 5 * ini;
            int xend = origenx + 5 * end;
            g.DrawLine(lapices[p], xini, y, xend, y);

        }
        /// <summary>
        /// Draws one axis for each current core.
        /// </summary>
        void dibujabase(Graphics g)
        {


            for (int i = 0; i < CPU; i++)
            {
                flechaCore(g, i);
            }
        }


        private void button1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Axes are drawn first so the slice arrows land on top of them; each paint reruns the full
        /// simulation.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            dibujabase(e.Graphics);
            calculaydibuja(e.Graphics);
        }

        /// <summary>
        /// Invalidating on resize redraws the timeline at the new size.
        /// </summary>
        private void pictureBox1_Resize(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }
        bool tocadibu = false;
        /// <summary>
        /// Upper bound on the number of processes; it sizes the per-process arrays and control
        /// sets.
        /// </summary>
        const int MAX = 10;
        int Q ;
        bool AFI;
    }
}
