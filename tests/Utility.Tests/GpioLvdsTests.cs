/*
 * Shows the GPIO and LVDS panels on a form and checks what they read from and write to the board
 * file. Pin counts come from nGPI, nGPO and nGPIO, and pin states from lines named by kind and
 * index. Backlight levels go both to the board and to the registry.
 */
using System;
using System.Windows.Forms;
using ralreLia;
using Xunit;

namespace Tests
{
    public class GpioLvdsTests : UiTest
    {
        static void Click(uc_GPIO_single_v3 row, string button)
        {
            // Clicks one button of a single pin row, found by its field name.
            Field<Button>(row, button).PerformClick();
        }

        [Fact]
        public void GPIO_ShowsEachPinAndWritesAndPollsTheBoard()
        {
            // Two inputs, three outputs and one bidirectional pin, with input 1 already high.
            SetBoard("nGPI=2", "nGPO=3", "nGPIO=1", "GPI1=1");
            var uc = Show(new uc_GPIO_v3());
            var gpi = Field<FlowLayoutPanel>(uc, "flowLayoutPanel_GPI").Controls;
            var gpo = Field<FlowLayoutPanel>(uc, "flowLayoutPanel_GPO").Controls;
            var gpio = Field<FlowLayoutPanel>(uc, "flowLayoutPanel_GPIO").Controls;
            Assert.Equal(new[] { 2, 3, 1 }, new[] { gpi.Count, gpo.Count, gpio.Count });
            Assert.True(((uc_GPIO_single_v3)gpi[1]).Status);

            Click((uc_GPIO_single_v3)gpo[2], "btn_Value");
            Assert.Equal("1", Board("GPO2"));
            // The mode click turns the bidirectional pin to output; only then does the value click
            // reach the board.
            Click((uc_GPIO_single_v3)gpio[0], "btn_Mode");
            Click((uc_GPIO_single_v3)gpio[0], "btn_Value");
            Assert.Equal("1", Board("GPIOMode0"));
            Assert.Equal("1", Board("GPIO0"));

            // Changed after the panel is shown, so the 900 ms pump must cover a poll of the
            // inputs.
            SetBoard("GPI0=1");
            Pump(900);
            Assert.True(((uc_GPIO_single_v3)gpi[0]).Status);
        }
    
        [Fact]
        public void LVDS_TrackBarSetsTheBoardAndTheRegistryAndAnUndetectedPanelWarns()
        {
            var uc = Show(new uc_LVDS_v2());
            var trackBar = Field<TrackBar>(uc, "trackBar_LVDS1");
            // With no level stored in the registry or on the board, the track bar starts at 3.
            Assert.Equal(3, trackBar.Value);
            trackBar.Value = 5;
            // Setting Value does not raise Scroll, so the handler is invoked by reflection.
            Call(trackBar, "OnScroll", EventArgs.Empty);
            Assert.Equal("5", Board("LVDS1Level"));
            Assert.Equal("5", Settings(@"\LVDS\1").GetValue("Level").ToString());
            Assert.Equal("LVDS2 not detected!", Field<Label>(uc, "lb_LVDSWarn2").Text);
        }
    
        [Fact]
        public void GPIO_AFixedModeOrAnInputPinIgnoresClicks()
        {
            SetBoard("nGPO=1", "nGPIO=1");
            var uc = Show(new uc_GPIO_v3());
            var gpo = (uc_GPIO_single_v3)Field<FlowLayoutPanel>(uc, "flowLayoutPanel_GPO").Controls[0];
            var gpio = (uc_GPIO_single_v3)Field<FlowLayoutPanel>(uc, "flowLayoutPanel_GPIO").Controls[0];
            Click(gpo, "btn_Mode");
            Click(gpio, "btn_Value");
            // An output pin keeps its mode and a pin in input mode keeps its value low, so nothing
            // is written for GPIO0.
            Assert.Equal(new[] { true, false, false }, new[] { gpo.IOMode, gpio.IOMode, gpio.IOValue });
            Assert.Null(Board("GPIO0"));
        }

        [Fact]
        public void LVDS_OnMS98H3ShowsOnlyThePanelOfTheBoardsType()
        {
            // Under this board name only one of the two panels is shown, chosen by LVDSType, even
            // though LVDS2Detect is set.
            SetBoard("BoardName=MS-98H3", "LVDSType=1", "LVDS2Detect=1");
            var uc = Show(new uc_LVDS_v2());
            Assert.False(Field<Panel>(uc, "panel_LVDS1").Visible);
            Assert.True(Field<Panel>(uc, "panel_LVDS2").Visible);
        }
    }
}
